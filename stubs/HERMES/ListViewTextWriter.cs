// Stand-in fuer den Parametereditor des HERMES-Hostprogramms (das echte HERMES ist nicht erhaeltlich).
namespace HERMES.Parametereditor
{
    /// <summary>
    /// Textausgabe in eine ListView (von den Plugins nur als Typ eines Feldes verwendet)
    /// </summary>
    public class ListViewTextWriter
    {
    }
}
