// Pelmeto.Utils: the one form mode of every edit form; the global alias lets files without "using Pelmeto.Utils" name it.
global using FormMode = Pelmeto.Utils.FormMode;

namespace Pelmeto.Utils
{
    /// <summary>
    /// The mode an edit form runs in, shared by every edit form.
    /// </summary>
    public enum FormMode
    {
        Dodawanie,
        Edycja,
        Kopiowanie,
        Odpowiedz
    }
}
