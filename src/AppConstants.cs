/*
 * Declares a sealed internal subclass of ConstU that adds no members, so every member it offers
 * comes from ConstU.
 */
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using Pelmeto;
using Pelmeto.Utils;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using System.Data.SqlClient;

using DevExpress.XtraEditors.DXErrorProvider;

using System.Data.Sql;


internal sealed class AppConstants : ConstU
{
    /// <summary>
    /// Only runs the implicit ConstU base constructor.
    /// </summary>
    public AppConstants()
    {
    }
}
