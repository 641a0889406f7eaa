namespace Brimeto.Brasatec.Interfaces.WifiConfiguration
{
    /// <summary>
    /// List of available wireless regulatory countries/regions (ISO 3166 standard)
    /// </summary>
    public enum CountryCode
    {
        /// <summary>
        /// 
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// 
        /// </summary>
        AF = 1,

        /// <summary>
        /// 
        /// </summary>
        AX = 2,

        /// <summary>
        /// 
        /// </summary>
        AL = 3,

        /// <summary>
        /// 
        /// </summary>
        DZ = 4,

        /// <summary>
        /// 
        /// </summary>
        AS = 5,

        /// <summary>
        /// 
        /// </summary>
        AD = 6,

        /// <summary>
        /// 
        /// </summary>
        AO = 7,

        /// <summary>
        /// 
        /// </summary>
        AI = 8,

        /// <summary>
        /// 
        /// </summary>
        AQ = 9,

        /// <summary>
        /// 
        /// </summary>
        AG = 10,

        /// <summary>
        /// 
        /// </summary>
        AR = 11,

        /// <summary>
        /// 
        /// </summary>
        AM = 12,

        /// <summary>
        /// 
        /// </summary>
        AW = 13,

        /// <summary>
        /// 
        /// </summary>
        AU = 14,

        /// <summary>
        /// 
        /// </summary>
        AT = 15,

        /// <summary>
        /// 
        /// </summary>
        AZ = 16,

        /// <summary>
        /// 
        /// </summary>
        BS = 17,

        /// <summary>
        /// 
        /// </summary>
        BH = 18,

        /// <summary>
        /// 
        /// </summary>
        BD = 19,

        /// <summary>
        /// 
        /// </summary>
        BB = 20,

        /// <summary>
        /// 
        /// </summary>
        BY = 21,

        /// <summary>
        /// 
        /// </summary>
        BE = 22,

        /// <summary>
        /// 
        /// </summary>
        BZ = 23,

        /// <summary>
        /// 
        /// </summary>
        BJ = 24,

        /// <summary>
        /// 
        /// </summary>
        BM = 25,

        /// <summary>
        /// 
        /// </summary>
        BT = 26,

        /// <summary>
        /// 
        /// </summary>
        BO = 27,

        /// <summary>
        /// 
        /// </summary>
        BQ = 28,

        /// <summary>
        /// 
        /// </summary>
        BA = 29,

        /// <summary>
        /// 
        /// </summary>
        BW = 30,

        /// <summary>
        /// 
        /// </summary>
        BV = 31,

        /// <summary>
        /// 
        /// </summary>
        BR = 32,

        /// <summary>
        /// 
        /// </summary>
        IO = 33,

        /// <summary>
        /// 
        /// </summary>
        BN = 34,

        /// <summary>
        /// 
        /// </summary>
        BG = 35,
        /// <summary>
        /// 
        /// </summary>
        BF = 36,

        /// <summary>
        /// 
        /// </summary>
        BI = 37,

        /// <summary>
        /// 
        /// </summary>
        CV = 38,

        /// <summary>
        /// 
        /// </summary>
        KH = 39,

        /// <summary>
        /// 
        /// </summary>
        CM = 40,

        /// <summary>
        /// 
        /// </summary>
        CA = 41,

        /// <summary>
        /// 
        /// </summary>
        KY = 42,

        /// <summary>
        /// 
        /// </summary>
        CF = 43,

        /// <summary>
        /// 
        /// </summary>
        TD = 44,

        /// <summary>
        /// 
        /// </summary>
        CL = 45,

        /// <summary>
        /// 
        /// </summary>
        CN = 46,

        /// <summary>
        /// 
        /// </summary>
        CX = 47,

        /// <summary>
        /// 
        /// </summary>
        CC = 48,

        /// <summary>
        /// 
        /// </summary>
        CO = 49,

        /// <summary>
        /// 
        /// </summary>
        KM = 50,

        /// <summary>
        /// 
        /// </summary>
        CG = 51,

        /// <summary>
        /// 
        /// </summary>
        CD = 52,

        /// <summary>
        /// 
        /// </summary>
        CK = 53,

        /// <summary>
        /// 
        /// </summary>
        CR = 54,

        /// <summary>
        /// 
        /// </summary>
        CI = 55,

        /// <summary>
        /// 
        /// </summary>
        HR = 56,

        /// <summary>
        /// 
        /// </summary>
        CU = 57,

        /// <summary>
        /// 
        /// </summary>
        CW = 58,

        /// <summary>
        /// 
        /// </summary>
        CY = 59,

        /// <summary>
        /// 
        /// </summary>
        CZ = 60,

        /// <summary>
        /// 
        /// </summary>
        DK = 61,

        /// <summary>
        /// 
        /// </summary>
        DJ = 62,

        /// <summary>
        /// 
        /// </summary>
        DM = 63,

        /// <summary>
        /// 
        /// </summary>
        DO = 64,

        /// <summary>
        /// 
        /// </summary>
        EC = 65,

        /// <summary>
        /// 
        /// </summary>
        EG = 66,

        /// <summary>
        /// 
        /// </summary>
        SV = 67,

        /// <summary>
        /// 
        /// </summary>
        GQ = 68,

        /// <summary>
        /// 
        /// </summary>
        ER = 69,

        /// <summary>
        /// 
        /// </summary>
        EE = 70,

        /// <summary>
        /// 
        /// </summary>
        SZ = 71,

        /// <summary>
        /// 
        /// </summary>
        ET = 72,

        /// <summary>
        /// 
        /// </summary>
        FK = 73,

        /// <summary>
        /// 
        /// </summary>
        FO = 74,

        /// <summary>
        /// 
        /// </summary>
        FJ = 75,

        /// <summary>
        /// 
        /// </summary>
        FI = 76,

        /// <summary>
        /// 
        /// </summary>
        FR = 77,

        /// <summary>
        /// 
        /// </summary>
        GF = 78,

        /// <summary>
        /// 
        /// </summary>
        PF = 79,

        /// <summary>
        /// 
        /// </summary>
        GA = 80,

        /// <summary>
        /// 
        /// </summary>
        GM = 81,

        /// <summary>
        /// 
        /// </summary>
        GE = 82,

        /// <summary>
        /// 
        /// </summary>
        DE = 83,

        /// <summary>
        /// 
        /// </summary>
        GH = 84,

        /// <summary>
        /// 
        /// </summary>
        GI = 85,

        /// <summary>
        /// 
        /// </summary>
        GR = 86,

        /// <summary>
        /// 
        /// </summary>
        GL = 87,

        /// <summary>
        /// 
        /// </summary>
        GD = 88,

        /// <summary>
        /// 
        /// </summary>
        GP = 89,

        /// <summary>
        /// 
        /// </summary>
        GU = 90,

        /// <summary>
        /// 
        /// </summary>
        GT = 91,

        /// <summary>
        /// 
        /// </summary>
        GG = 92,

        /// <summary>
        /// 
        /// </summary>
        GN = 93,

        /// <summary>
        /// 
        /// </summary>
        GW = 94,

        /// <summary>
        /// 
        /// </summary>
        GY = 95,

        /// <summary>
        /// 
        /// </summary>
        HT = 96,

        /// <summary>
        /// 
        /// </summary>
        HM = 97,

        /// <summary>
        /// 
        /// </summary>
        VA = 98,

        /// <summary>
        /// 
        /// </summary>
        HN = 99,

        /// <summary>
        /// 
        /// </summary>
        HK = 100,

        /// <summary>
        /// 
        /// </summary>
        HU = 101,

        /// <summary>
        /// 
        /// </summary>
        IS = 102,

        /// <summary>
        /// 
        /// </summary>
        IN = 103,

        /// <summary>
        /// 
        /// </summary>
        ID = 104,

        /// <summary>
        /// 
        /// </summary>
        IR = 105,

        /// <summary>
        /// 
        /// </summary>
        IQ = 106,

        /// <summary>
        /// 
        /// </summary>
        IE = 107,

        /// <summary>
        /// 
        /// </summary>
        IM = 108,

        /// <summary>
        /// 
        /// </summary>
        IL = 109,

        /// <summary>
        /// 
        /// </summary>
        IT = 110,

        /// <summary>
        /// 
        /// </summary>
        JM = 111,

        /// <summary>
        /// 
        /// </summary>
        JP = 112,

        /// <summary>
        /// 
        /// </summary>
        JE = 113,

        /// <summary>
        /// 
        /// </summary>
        JO = 114,

        /// <summary>
        /// 
        /// </summary>
        KZ = 115,

        /// <summary>
        /// 
        /// </summary>
        KE = 116,

        /// <summary>
        /// 
        /// </summary>
        KI = 117,

        /// <summary>
        /// 
        /// </summary>
        KP = 118,

        /// <summary>
        /// 
        /// </summary>
        KR = 119,

        /// <summary>
        /// 
        /// </summary>
        KW = 120,

        /// <summary>
        /// 
        /// </summary>
        KG = 121,

        /// <summary>
        /// 
        /// </summary>
        LA = 122,

        /// <summary>
        /// 
        /// </summary>
        LV = 123,

        /// <summary>
        /// 
        /// </summary>
        LB = 124,

        /// <summary>
        /// 
        /// </summary>
        LS = 125,

        /// <summary>
        /// 
        /// </summary>
        LR = 126,

        /// <summary>
        /// 
        /// </summary>
        LY = 127,

        /// <summary>
        /// 
        /// </summary>
        LI = 128,

        /// <summary>
        /// 
        /// </summary>
        LT = 129,

        /// <summary>
        /// 
        /// </summary>
        LU = 130,

        /// <summary>
        /// 
        /// </summary>
        MO = 131,

        /// <summary>
        /// 
        /// </summary>
        MG = 132,

        /// <summary>
        /// 
        /// </summary>
        MW = 133,

        /// <summary>
        /// 
        /// </summary>
        MY = 134,

        /// <summary>
        /// 
        /// </summary>
        MV = 135,

        /// <summary>
        /// 
        /// </summary>
        ML = 136,

        /// <summary>
        /// 
        /// </summary>
        MT = 137,

        /// <summary>
        /// 
        /// </summary>
        MH = 138,

        /// <summary>
        /// 
        /// </summary>
        MQ = 139,

        /// <summary>
        /// 
        /// </summary>
        MR = 140,

        /// <summary>
        /// 
        /// </summary>
        MU = 141,

        /// <summary>
        /// 
        /// </summary>
        YT = 142,

        /// <summary>
        /// 
        /// </summary>
        MX = 143,

        /// <summary>
        /// 
        /// </summary>
        FM = 144,

        /// <summary>
        /// 
        /// </summary>
        MD = 145,

        /// <summary>
        /// 
        /// </summary>
        MC = 146,

        /// <summary>
        /// 
        /// </summary>
        MN = 147,

        /// <summary>
        /// 
        /// </summary>
        ME = 148,

        /// <summary>
        /// 
        /// </summary>
        MS = 149,

        /// <summary>
        /// 
        /// </summary>
        MA = 150,

        /// <summary>
        /// 
        /// </summary>
        MZ = 151,

        /// <summary>
        /// 
        /// </summary>
        MM = 152,

        /// <summary>
        /// 
        /// </summary>
        NA = 153,

        /// <summary>
        /// 
        /// </summary>
        NR = 154,

        /// <summary>
        /// 
        /// </summary>
        NP = 155,

        /// <summary>
        /// 
        /// </summary>
        NL = 156,

        /// <summary>
        /// 
        /// </summary>
        NC = 157,

        /// <summary>
        /// 
        /// </summary>
        NZ = 158,

        /// <summary>
        /// 
        /// </summary>
        NI = 159,

        /// <summary>
        /// 
        /// </summary>
        NE = 160,

        /// <summary>
        /// 
        /// </summary>
        NG = 161,

        /// <summary>
        /// 
        /// </summary>
        NU = 162,

        /// <summary>
        /// 
        /// </summary>
        NF = 163,

        /// <summary>
        /// 
        /// </summary>
        MK = 164,

        /// <summary>
        /// 
        /// </summary>
        MP = 165,

        /// <summary>
        /// 
        /// </summary>
        NO = 166,

        /// <summary>
        /// 
        /// </summary>
        OM = 167,

        /// <summary>
        /// 
        /// </summary>
        PK = 168,

        /// <summary>
        /// 
        /// </summary>
        PW = 169,

        /// <summary>
        /// 
        /// </summary>
        PS = 170,

        /// <summary>
        /// 
        /// </summary>
        PA = 171,

        /// <summary>
        /// 
        /// </summary>
        PG = 172,

        /// <summary>
        /// 
        /// </summary>
        PY = 173,

        /// <summary>
        /// 
        /// </summary>
        PE = 174,

        /// <summary>
        /// 
        /// </summary>
        PH = 175,

        /// <summary>
        /// 
        /// </summary>
        PN = 176,

        /// <summary>
        /// 
        /// </summary>
        PL = 177,

        /// <summary>
        /// 
        /// </summary>
        PT = 178,

        /// <summary>
        /// 
        /// </summary>
        PR = 179,

        /// <summary>
        /// 
        /// </summary>
        QA = 180,

        /// <summary>
        /// 
        /// </summary>
        RE = 181,

        /// <summary>
        /// 
        /// </summary>
        RO = 182,

        /// <summary>
        /// 
        /// </summary>
        RU = 183,

        /// <summary>
        /// 
        /// </summary>
        RW = 184,

        /// <summary>
        /// 
        /// </summary>
        BL = 185,

        /// <summary>
        /// 
        /// </summary>
        SH = 186,

        /// <summary>
        /// 
        /// </summary>
        KN = 187,

        /// <summary>
        /// 
        /// </summary>
        LC = 188,

        /// <summary>
        /// 
        /// </summary>
        MF = 189,

        /// <summary>
        /// 
        /// </summary>
        PM = 190,

        /// <summary>
        /// 
        /// </summary>
        VC = 191,

        /// <summary>
        /// 
        /// </summary>
        WS = 192,

        /// <summary>
        /// 
        /// </summary>
        SM = 193,

        /// <summary>
        /// 
        /// </summary>
        ST = 194,

        /// <summary>
        /// 
        /// </summary>
        SA = 195,

        /// <summary>
        /// 
        /// </summary>
        SN = 196,

        /// <summary>
        /// 
        /// </summary>
        RS = 197,

        /// <summary>
        /// 
        /// </summary>
        SC = 198,

        /// <summary>
        /// 
        /// </summary>
        SL = 199,

        /// <summary>
        /// 
        /// </summary>
        SG = 200,

        /// <summary>
        /// 
        /// </summary>
        SX = 201,

        /// <summary>
        /// 
        /// </summary>
        SK = 202,

        /// <summary>
        /// 
        /// </summary>
        SI = 203,

        /// <summary>
        /// 
        /// </summary>
        SB = 204,

        /// <summary>
        /// 
        /// </summary>
        SO = 205,

        /// <summary>
        /// 
        /// </summary>
        ZA = 206,

        /// <summary>
        /// 
        /// </summary>
        GS = 207,

        /// <summary>
        /// 
        /// </summary>
        SS = 208,

        /// <summary>
        /// 
        /// </summary>
        ES = 209,

        /// <summary>
        /// 
        /// </summary>
        LK = 210,

        /// <summary>
        /// 
        /// </summary>
        SD = 211,

        /// <summary>
        /// 
        /// </summary>
        SR = 212,

        /// <summary>
        /// 
        /// </summary>
        SJ = 213,

        /// <summary>
        /// 
        /// </summary>
        SE = 214,

        /// <summary>
        /// 
        /// </summary>
        CH = 215,

        /// <summary>
        /// 
        /// </summary>
        SY = 216,

        /// <summary>
        /// 
        /// </summary>
        TW = 217,

        /// <summary>
        /// 
        /// </summary>
        TJ = 218,

        /// <summary>
        /// 
        /// </summary>
        TZ = 219,

        /// <summary>
        /// 
        /// </summary>
        TH = 220,

        /// <summary>
        /// 
        /// </summary>
        TI = 221,

        /// <summary>
        /// 
        /// </summary>
        TL = 222,

        /// <summary>
        /// 
        /// </summary>
        TG = 223,

        /// <summary>
        /// 
        /// </summary>
        TK = 224,

        /// <summary>
        /// 
        /// </summary>
        TO = 225,

        /// <summary>
        /// 
        /// </summary>
        TT = 226,

        /// <summary>
        /// 
        /// </summary>
        TN = 227,

        /// <summary>
        /// 
        /// </summary>
        TR = 228,

        /// <summary>
        /// 
        /// </summary>
        TM = 229,

        /// <summary>
        /// 
        /// </summary>
        TC = 230,

        /// <summary>
        /// 
        /// </summary>
        TV = 231,

        /// <summary>
        /// 
        /// </summary>
        UG = 232,

        /// <summary>
        /// 
        /// </summary>
        UA = 233,

        /// <summary>
        /// 
        /// </summary>
        AE = 234,

        /// <summary>
        /// 
        /// </summary>
        GB = 235,

        /// <summary>
        /// 
        /// </summary>
        US = 236,

        /// <summary>
        /// 
        /// </summary>
        UM = 237,

        /// <summary>
        /// 
        /// </summary>
        UY = 238,

        /// <summary>
        /// 
        /// </summary>
        UZ = 239,

        /// <summary>
        /// 
        /// </summary>
        VU = 240,

        /// <summary>
        /// 
        /// </summary>
        VE = 241,

        /// <summary>
        /// 
        /// </summary>
        VN = 242,

        /// <summary>
        /// 
        /// </summary>
        VG = 243,

        /// <summary>
        /// 
        /// </summary>
        VI = 244,

        /// <summary>
        /// 
        /// </summary>
        WF = 245,

        /// <summary>
        /// 
        /// </summary>
        EH = 246,

        /// <summary>
        /// 
        /// </summary>
        YE = 247,

        /// <summary>
        /// 
        /// </summary>
        ZM = 248,

        /// <summary>
        /// 
        /// </summary>
        ZW = 249,
    }
}
