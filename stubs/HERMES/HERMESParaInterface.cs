// Stand-in fuer die Zugriffsschnittstelle des HERMES-Hostprogramms (das echte HERMES ist nicht erhaeltlich).
namespace HERMES.Interface
{
    /// <summary>
    /// Zugriff der Plugins auf HERMES
    /// </summary>
    public class HERMESParaInterface
    {
    }
}
