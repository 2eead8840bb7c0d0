/*
 * Runs one full blind-signing pass over the text of the file named by the first argument, then
 * prints the values produced and saves two of them. Each SignOperations call relies on state left
 * in the same instance by the calls before it, so the steps must run in this order.
 */
using System;
using System.IO;
using SM2_Sign;

// Blind-signs the message file given as the argument and writes <name>.publicKey and <name>.blindSign beside it.
class Program
{
    static void Main(string[] args)
    {
        // With no argument this throws IndexOutOfRangeException before any file is read.
        string path = args[0];
        SignOperations sign = new SignOperations();
        sign.GenerateKeys();
        sign.SetMessage(File.ReadAllText(path));
        sign.HashMessage();
        sign.GenerateBlind();
        sign.BlindHash();
        sign.GenerateBlindedSign();
        sign.UnblindSign();

        Console.WriteLine("Public key:    " + sign.GetPublicKey());
        Console.WriteLine("Hash:          " + sign.GetStringHash());
        Console.WriteLine("Blind factor:  " + sign.GetBlindFactor());
        Console.WriteLine("Blinded hash:  " + sign.GetBlindHash());
        Console.WriteLine("Blinded sign:  " + sign.GetBlindedSign());
        Console.WriteLine("Sign:          " + sign.GetSign());
        Console.WriteLine("Valid:         " + sign.IsSignValide());

        // GetFullPath keeps a bare name such as note.txt from giving an empty directory, so the
        // outputs land next to the input as note.publicKey and note.blindSign.
        string stem = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), Path.GetFileNameWithoutExtension(path));
        File.WriteAllText(stem + ".publicKey", sign.GetPublicKey());
        File.WriteAllText(stem + ".blindSign", sign.GetSign().ToString());
    }
}
