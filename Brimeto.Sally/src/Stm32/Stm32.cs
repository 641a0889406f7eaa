namespace Brimeto.Sally.Stm32
{
    #region Enums

    /// <summary>
    /// One-byte function codes for the Stm32 module, running from 0x01 through 0x09.
    /// </summary>
    public enum FunctionId : byte
    {
        /// <summary>
        /// This function sets the rate of the runtime event.
        /// </summary>
        SetRuntimeDataEventRate     = 0x01,
        /// <summary>
        /// Resets the PCS hardware module
        /// </summary>
        Reset                       = 0x02,
        /// <summary>
        /// Marks the variable sectors as erased and resets the PCS hardware
        /// module. Please note that this action is irreversible.
        /// </summary>
        DeleteActiveFlashAreaAndReset = 0x03,
        /// <summary>
        /// Start a flash read or write access as selected parameters.
        /// </summary>
        StartFlashRw                = 0x04,
        /// <summary>
        /// Erase flash sectors beginning with startAddress and in length of
        /// numberOfByte, please note that it will not be properly erased when
        /// parameters are not sector or even bank aligned.
        /// </summary>
        ClearFlashSectors           = 0x05,
        /// <summary>
        /// write flash with variable number of bytes at startAddress and
        /// numberOfByte. If an error occurs while writing the address field contains
        /// the first address hat does not contains correct data.
        /// </summary>
        WriteFlash                  = 0x06,
        /// <summary>
        /// Read flash with variable number of bytes at startAddress and numberOfByte. 
        /// </summary>
        ReadFlash                   = 0x07,
        /// <summary>
        /// Stop a flash read or write access. Any running flash operation is
        /// interrupted. If target was inactive at the time this command is issued it
        /// will return directly. Protection is lifted.
        /// </summary>
        StopFlashRw                 = 0x08,

        /// <summary>
        /// Returns the module revision.
        /// </summary>
        GetRevision                 = 0x09
    }

    /// <summary>
    /// Event codes are separate from FunctionId codes.
    /// </summary>
    public enum EventId : byte
    {
        /// <summary>
        /// Periodic event which reflects the state of all instrument modules in one shot. 
        /// Projected for laser update procedure and field analysis (SALLY_OBSOLETE).
        /// </summary>
        RuntimeDataEvent            = 0x01,
    }

    /// <summary>
    /// Bit flags matching the firmware trace mask type. They have to be kept identical to the
    /// firmware definitions by hand.
    /// </summary>
    public enum Stm32TraceBits : uint	//# type ptTraceMask_t
    {
        //# attention this is only a copy from TrafficLog.h, because this h file can not be included.
        Startup                 = (1 << 0),
        /// <summary>
        /// Each member is a single bit, so several can be combined. For example, Startup | Runtime
        /// = 0x3.
        /// </summary>
        Runtime                 = (1 << 1),
        RtxTaskManagement       = (1 << 2),
        UsbDevice               = (1 << 3),
        UsbHost                 = (1 << 4),
        XnpStack                = (1 << 5), //# int
        XnpRouter               = (1 << 6),
        Device                  = (1 << 7),
        Ui                      = (1 << 8),
        VariableArea            = (1 << 9)
    }

    /// <summary>
    /// name for each flash area
    /// </summary>
    public enum Stm32FlashArea : uint	//# type ptFlashArea_t
    {
        /// <summary>
        /// Area selector values, not addresses. Zero selects the boot loader.
        /// </summary>
        BootLoader              = 0x00000000,
        VariableArea            = 0x00000001,
        ServiceArea             = 0x00000002,
        FlashLoader             = 0x00000003,
        Application             = 0x00000004
    }
    #endregion
}
