namespace meldanix
{
    /// <summary>
    /// Constants that the views read as DU3TSRA.Member: keys passed to Localization.GetString, names
    /// of images and other keys are their own names.
    /// </summary>
    static class DU3TSRA
    {
        public const string TA = "TA";
        public const string TB = "TB";
        public const string TC = "TC";
        public const string TD = "TD";
        public const string TE = "TE";
        public const string TF = "TF";
        public const string TG = "TG";
        public const string TH = "TH";
        public const string TJ = "TJ";
        public const string TP = "TP";
        public const string Ud = "Ud";
        public const string Ue = "Ue";
        public const string Uf = "Uf";
        public const string Uh = "Uh";
        public const string Uj = "Uj";
        public const string Uk = "Uk";
        public const string WU = "WU";
        public const string WV = "WV";
    }
}
