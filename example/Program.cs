/*
 * Prints the raw bytes of two filled blocks as hex, then reports whether the first argument, read
 * as a status code, is OPERATION_OK.
 */
using System;
using CPU_KMS_Library;

unsafe
{
    var d = new CreateHTACData { Msg_Type = 1, SAMKeyVersion = 2 };
    d.TXN_AMT[1] = 100;
    var t = new PCPUT_GET_CREDIT_TOKEN();
    t.TXNTYPE[0] = 0x30;
    t.TransactionAmount[2] = 100;
    Console.WriteLine(Convert.ToHexString(new ReadOnlySpan<byte>(&d, sizeof(CreateHTACData))));
    Console.WriteLine(Convert.ToHexString(new ReadOnlySpan<byte>(&t, sizeof(PCPUT_GET_CREDIT_TOKEN))));
}
// Parsed as decimal, so 36864 means 0x9000.
var sw = (CPU_KMS_SW)int.Parse(args[0]);
Console.WriteLine($"{sw}: {(sw == CPU_KMS_SW.OPERATION_OK ? "success" : "failure")}");
