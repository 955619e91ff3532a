/*
 * Declares status codes, a two-value direction flag and two fixed-size byte layouts with no
 * padding; the file holds only data definitions and no logic.
 */
using System.Runtime.InteropServices;

namespace CPU_KMS_Library
{
    public enum CPU_KMS_SW : int
    {
        /// <summary>
        /// This is the only non-negative member, since every failure code below is negative, so a
        /// sign check alone separates success from error.
        /// </summary>
        OPERATION_OK = 0x9000,
        EXCEPTION_ERR = -1,
        VERIFY_ERR = -2,
        DATA_LENGTH_ERR = -3,
        OUT_VAR_LENGTH_ERR = -4,
        IN_VAR_LENGTH_ERR = -5,
        DATA_ERR = -6,
        KEY_SELECT_ERR = -7
    }

    public enum DES_DF : int
    {
        ENCRYPT = 0,
        DECRYPT = 1
    }

    /// <summary>
    /// Pack = 1 leaves no padding, so this block is exactly 48 bytes with fields at fixed offsets.
    /// Reordering or resizing any field changes the byte layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CreateHTACData
    {
        public byte Msg_Type;
        public byte Sub_Type;
        public byte SAMKeyVersion;

        public fixed byte SAMID[8];

        public fixed byte SAMSN[4];

        public fixed byte SAMCRN[8];

        public fixed byte DeviceID[4];
        public fixed byte Card_Physical_ID[4];

        public fixed byte EV_Before_TXN[2];

        public fixed byte TXN_AMT[2];

        public fixed byte TM_Location_ID[6];

        public fixed byte TM_ID[2];

        public fixed byte TXN_Date_Time[4];

        public byte RFU;
    }

    /// <summary>
    /// Pack = 1 makes this block exactly 16 bytes (1 + 3 + 4 + 1 + 6 + 1), each field at a fixed
    /// offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct PCPUT_GET_CREDIT_TOKEN
    {
        public fixed byte TXNTYPE[1];

        public fixed byte TransactionAmount[3];
        public fixed byte TransactionDate[4];
        public fixed byte TransactionQualifier[1];
        public fixed byte DeviceID[6];
        public fixed byte TM[1];
    }

}
