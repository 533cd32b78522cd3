using System;

// ALS-G Control Definitions
// NextProt VALRITRO Ver 1.3.1
// ALS-G API Ver 3.2 
namespace NextProt
{
    /// <summary>
    /// Holds one reply frame as fixed fields followed by an inline 1024-byte parameter buffer, so
    /// the struct has a constant size and can only be used in an unsafe context.
    /// </summary>
    public unsafe struct typeResp
    {
        public byte u8FrmTyp;
        public ushort u16Inst;
        public byte u8Mod;
        public ushort u16Sub;
        public ushort u16Cmd;

        /// <summary>
        /// Parameter byte count; a byte caps it at 255, well below the capacity of szPars.
        /// </summary>
        public byte u8Pars;
        public fixed byte szPars[1024];
    }

    // Standard Command Parameters and Codes
    public enum nxtFrameType : byte
    {
        /// <summary>
        /// Request and response differ by one in the low bit; a frame type read back as nxtRESP
        /// pairs with a sent nxtREQ.
        /// </summary>
        nxtREQ = 0x10,
        nxtRESP = 0x11
    }

    /// <summary>
    /// Each area uses an even code for read and the next odd code for write, so a write code is its
    /// read code plus one.
    /// </summary>
    public enum nxtStdCmdType : byte
    {
        nxtSTD_CMD_SYS_RD = 0x10,   // VALRITRO Version
        nxtSTD_CMD_SYS_WR = 0x11,
        nxtSTD_CMD_CFG_RD = 0x20,   // Settings
        nxtSTD_CMD_CFG_WR = 0x21,
        nxtSTD_CMD_MET_RD = 0x30,   // Methods  
        nxtSTD_CMD_MET_WR = 0x31,
        nxtSTD_CMD_STAT_RD = 0x40,  // Status 
        nxtSTD_CMD_IMM = 0x50,      // Immediate Command
        nxtSTD_CMD_DATA_RD = 0x60,  // Data (e.g. Method Output)
    }

    public enum nxtCmdType : byte
    {
        nxtCMD_INV_RD = 0x10,
        nxtCMD_INV_ADDR = 0x11,
        nxtCMD_INV_RST = 0x12,
        nxtCMD_IMM = 0x50
    }

    public enum nxtCmd : ushort
    {
        /// <summary>
        /// Values are pinned explicitly because they travel on the wire; renumbering breaks
        /// communication with the device.
        /// </summary>
        nxtCMD_W_VLV = 0x0010,    // Write Value (Byte, WORD)  Idx Byte Value <1|2|4> 
    }
}
