namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// 
    /// </summary>
    public enum Channel
    {
        /// <summary>
        /// 
        /// </summary>
        Automatic = 0,
        /// <summary>
        /// The instrument's channel 0, which is automatic.
        /// </summary>
        Channel0 = Automatic,
        /// <summary>
        /// 
        /// </summary>
        Automatic24GHzOnly = 1000,
        /// <summary>
        /// 
        /// </summary>
        Automatic5GHzOnly = 2000,
        /// <summary>
        /// 
        /// </summary>
        Channel1 = 1,
        /// <summary>
        /// 
        /// </summary>
        Channel2 = 2,
        /// <summary>
        /// 
        /// </summary>
        Channel3 = 3,
        /// <summary>
        /// 
        /// </summary>
        Channel4 = 4,
        /// <summary>
        /// 
        /// </summary>
        Channel5 = 5,
        /// <summary>
        /// 
        /// </summary>
        Channel6 = 6,
        /// <summary>
        /// 
        /// </summary>
        Channel7 = 7,
        /// <summary>
        /// 
        /// </summary>
        Channel8 = 8,
        /// <summary>
        /// 
        /// </summary>
        Channel9 = 9,
        /// <summary>
        /// 
        /// </summary>
        Channel10 = 10,
        /// <summary>
        /// 
        /// </summary>
        Channel11 = 11,
        /// <summary>
        /// 
        /// </summary>
        Channel12 = 12,
        /// <summary>
        /// 
        /// </summary>
        Channel13 = 13,
        /// <summary>
        /// 
        /// </summary>
        Channel36 = 36,
        /// <summary>
        /// 
        /// </summary>
        Channel40 = 40,
        /// <summary>
        /// 
        /// </summary>
        Channel44 = 44,
        /// <summary>
        /// 
        /// </summary>
        Channel48 = 48,
        /// <summary>
        /// 
        /// </summary>
        Channel52 = 52,
        /// <summary>
        /// 
        /// </summary>
        Channel56 = 56,
        /// <summary>
        /// 
        /// </summary>
        Channel60 = 60,
        /// <summary>
        /// 
        /// </summary>
        Channel64 = 64,
        /// <summary>
        /// 
        /// </summary>
        Channel100 = 100,
        /// <summary>
        /// 
        /// </summary>
        Channel104 = 104,
        /// <summary>
        /// 
        /// </summary>
        Channel108 = 108,
        /// <summary>
        /// 
        /// </summary>
        Channel112 = 112,
        /// <summary>
        /// 
        /// </summary>
        Channel116 = 116,
        /// <summary>
        /// 
        /// </summary>
        Channel120 = 120,
        /// <summary>
        /// 
        /// </summary>
        Channel124 = 124,
        /// <summary>
        /// 
        /// </summary>
        Channel128 = 128,
        /// <summary>
        /// 
        /// </summary>
        Channel132 = 132,
        /// <summary>
        /// 
        /// </summary>
        Channel136 = 136,
        /// <summary>
        /// 
        /// </summary>
        Channel140 = 140,
        /// <summary>
        /// 
        /// </summary>
        Channel149 = 149,
        /// <summary>
        /// 
        /// </summary>
        Channel153 = 153,
        /// <summary>
        /// 
        /// </summary>
        Channel157 = 157,
        /// <summary>
        /// 
        /// </summary>
        Channel161 = 161,
        /// <summary>
        /// 
        /// </summary>
        Channel165 = 165
    }
}
