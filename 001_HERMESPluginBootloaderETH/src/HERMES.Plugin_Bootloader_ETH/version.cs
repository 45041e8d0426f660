namespace HERMES.BootETH
{
    /// <summary>
    /// Automatisch generierte Versionsinformationen
    /// </summary>
    class version
    {
        /// <summary>
        /// Liefert die Versionsnummer
        /// </summary>
        public static string VersionNumber() { return "2.1.96"; }

        /// <summary>
        /// Liefert das Kompilierdatum
        /// </summary>
        public static string CompileDate() { return "03.08.2026 19:39:04"; }

        /// <summary>
        /// Liefert den Git-Commit-Hash
        /// </summary>
        public static string GitHash() { return "eb9ccb0b0dde6c42f08ebebf93f105c1e43cbb1f"; }
    }
}
