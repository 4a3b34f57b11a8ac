namespace Pelmeto
{
    using QDataUtils;
    using QUtils;
    using QUtils.CalculationsQUtils;
    using QUtils.DbUtils.DbConfig;
    using QUtils.DbUtils.DbService;
    using QUtils.FormatQUtils;
    using QUtils.MessageBoxQUtils;
    using System.Transactions;
    using System.Windows.Forms;

    public enum eZdarzenie
    {
        Brak,
        PrzyjecieDoSerwisu,
        Oferta
    }
}
