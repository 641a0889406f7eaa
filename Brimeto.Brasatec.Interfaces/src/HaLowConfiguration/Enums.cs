/*
 * Value sets for the HaLow configuration parameters: channel, encryption type and regulatory
 * domain. Each Channel member's value equals the number in its name, while the other two enums
 * number their members consecutively from 0, so integers map back to members by a plain cast.
 */
namespace Brimeto.Brasatec.Interfaces.HaLowConfiguration
{
    /// <summary>An enumeration.</summary>
    public enum Channel
    {
        Channel101 = 101,
        Channel102 = 102,
        Channel103 = 103,
        Channel104 = 104,
        Channel105 = 105,
        Channel106 = 106,
        Channel107 = 107,
        Channel108 = 108,
        Channel109 = 109,
        Channel110 = 110,
        Channel111 = 111,
        Channel112 = 112,
        Channel113 = 113,
        Channel114 = 114,
        Channel115 = 115,
        /// <summary>
        /// Numbering jumps from 115 to 201, so values 116 to 200 are not defined members.
        /// </summary>
        Channel201 = 201,
        Channel202 = 202,
        Channel203 = 203,
        Channel204 = 204,
        Channel205 = 205,
        Channel206 = 206,
        Channel207 = 207,
        Channel208 = 208,
    }

    /// <summary>An enumeration.</summary>
    public enum EncryptionType
    {
        None = 0,
        Wep = 1,
        Wpa = 2,
        Wpa2 = 3,
        Wpa3 = 4,
    }

    /// <summary>An enumeration.</summary>
    public enum HaLowRegulatoryDomain
    {
        WorldWide = 0,
        Us = 1,
        Eu = 2,
        Japan = 3,
        NewZealand = 4,
        Australia = 5,
    }
}
