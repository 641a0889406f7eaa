/*
 * Plate values are explicit hex numbers running from 0x0000 to 0x0038 without gaps, 57 members in
 * all, in alphabetical order after Unknown. Unknown is zero, so default(TectonicPlate) and an
 * unset field read as Unknown. Casting an int to this enum never throws: (TectonicPlate)0x0022
 * gives NorthAmerica, but (TectonicPlate)0x0039 gives an unnamed value that Enum.IsDefined reports
 * as false. Check that before accepting a number from outside.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public enum TectonicPlate
    {
        Unknown = 0x0000,

        AegeanSea = 0x0001,

        Altiplano = 0x0002,

        Amur = 0x0003,

        Anatolia = 0x0004,

        Antarctica = 0x0005,

        Arabia = 0x0006,

        Australia = 0x0007,

        BalmoralReef = 0x0008,

        BandaSea = 0x0009,

        BirdsHead = 0x000A,

        Burma = 0x000B,

        Capricorn = 0x000C,

        Caribbean = 0x000D,

        Caroline = 0x000E,

        Cocos = 0x000F,

        ConwayReef = 0x0010,

        Easter = 0x0011,

        Eurasia = 0x0012,

        Futuna = 0x0013,

        Galapagos = 0x0014,

        India = 0x0015,

        JuanDeFuca = 0x0016,

        JuanFernandez = 0x0017,

        Kermadec = 0x0018,

        Lwandle = 0x0019,

        Macquarie = 0x001A,

        Manus = 0x001B,

        Maoke = 0x001C,

        Mariana = 0x001D,

        MoluccaSea = 0x001E,

        Nazca = 0x001F,

        NewHebrides = 0x0020,

        Niuafoou = 0x0021,

        NorthAmerica = 0x0022,

        NorthAndes = 0x0023,

        NorthBismarck = 0x0024,

        Nubian = 0x0025,

        Okhotsk = 0x0026,

        Okinawa = 0x0027,

        Pacific = 0x0028,

        Panama = 0x0029,

        PhilippineSea = 0x002A,

        Rivera = 0x002B,

        Sandwich = 0x002C,

        Scotia = 0x002D,

        Shetland = 0x002E,

        SolomonSea = 0x002F,

        Somalia = 0x0030,

        SouthAmerica = 0x0031,

        SouthBismarck = 0x0032,

        Sunda = 0x0033,

        Sur = 0x0034,

        Timor = 0x0035,

        Tonga = 0x0036,

        Woodlark = 0x0037,

        Yangtze = 0x0038
    }
}
