/*
 * Pins the byte layout of both blocks and the enum values: each test writes distinct bytes, copies
 * the raw struct memory and checks the offset where each one lands.
 */
using System;
using CPU_KMS_Library;
using Xunit;

public unsafe class Tests
{
    static byte[] Bytes<T>(T block) where T : unmanaged => new ReadOnlySpan<byte>(&block, sizeof(T)).ToArray();

    [Fact]
    public void HTACFieldsStandAtTheirOffsets()
    {
        var d = new CreateHTACData { Msg_Type = 1, RFU = 4 };
        d.SAMID[0] = 2;
        d.TXN_AMT[1] = 3;
        var b = Bytes(d);
        Assert.Equal(48, b.Length);
        // TXN_AMT[1] at 34 puts TXN_AMT at offset 33; RFU is the last of 48 bytes.
        Assert.Equal(new byte[] { 1, 2, 3, 4 }, new[] { b[0], b[3], b[34], b[47] });
    }

    [Fact]
    public void CreditTokenFieldsStandAtTheirOffsets()
    {
        var t = new PCPUT_GET_CREDIT_TOKEN();
        t.TXNTYPE[0] = 1;
        t.DeviceID[0] = 2;
        t.TM[0] = 3;
        var b = Bytes(t);
        Assert.Equal(16, b.Length);
        Assert.Equal(new byte[] { 1, 2, 3 }, new[] { b[0], b[9], b[15] });
    }

    [Fact]
    public void OnlyOperationOkIsPositiveAndDesFlags()
    {
        foreach (var s in Enum.GetValues<CPU_KMS_SW>())
            Assert.Equal(s == CPU_KMS_SW.OPERATION_OK, s > 0);
        Assert.Equal(0x9000, (int)CPU_KMS_SW.OPERATION_OK);
        Assert.Equal(new[] { 0, 1 }, new[] { (int)DES_DF.ENCRYPT, (int)DES_DF.DECRYPT });
    }
}
