/*
 * Converts an Intel HEX text file to a raw binary file and pads it to a requested size. Main takes
 * three arguments: the hex path, the bin path and the size. It writes the bytes of each data
 * record in file order and counts them in ADR. It then appends 0xFF bytes until the output reaches
 * the requested size. Any exception is printed and sets exit code 1.
 */
namespace Con_Hex2Bin {
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    [StandardModule()]
    sealed class Module1 {
        
        public static string bin_path = "";
        
        public static string hex_path = "";
        
        /// <summary>
        /// Target output length in bytes. Shorter output is padded up to it, and longer output is
        /// left untouched.
        /// </summary>
        public static long bin_size = 0L;
        
        [STAThread()]
        public static void Main(string[] args) {
            FileStream File = null;
            try {
                Console.WriteLine("======= .HEX TO .BIN V2 =========");
                Console.WriteLine("Con_Hex2Bin.exe  [HEX.hex]  [BIN.bin]  [SIZE]");
                // With fewer than three arguments this throws, so the catch below reports it and
                // sets exit code 1.
                Console.WriteLine(args[0] + "  " + args[1] + " " + args[2]);
                hex_path = args[0];
                bin_path = args[1];
                bin_size = Conversions.ToLong(args[2]);
                if ((bin_size > System.Int64.MaxValue)) {
                    throw new Exception("Size [" + bin_size.ToString() + "] Error!");
                }
                // FileMode.Create truncates an existing file, so a run that fails partway leaves
                // partial output.
                File = new FileStream(bin_path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                BinaryWriter BFile = new BinaryWriter(File);
                string[] hex_lines = System.IO.File.ReadAllLines(hex_path);
                // A record's count field is one byte, so it holds at most 255 data bytes.
                byte[] B = new byte[255 + 1];
                string buf = "1";
                string buf2 = "";
                int len = 0;
                int index = 0;
                int k = 0;
                int kk = 0;
                // ADR counts every byte written so far, and the padding step reads it. index is
                // the fill position in B.
                int ADR = 0;
                int line_index;
                for (line_index = Information.LBound(hex_lines, 1); line_index <= Information.UBound(hex_lines, 1); line_index++) {
                    // Only type 00 data records, read from characters 7-8 of ":LLAAAATT", are
                    // written. Their address field is ignored, so bytes go out in file order with
                    // no gaps. Lines too short to hold a type, such as blank ones, are skipped.
                    if ((hex_lines[line_index].Length >= 9 && hex_lines[line_index].Substring(7, 2) == "00")) {
                        string len8 = hex_lines[line_index].Substring(1, 2);
                        // The count field is hex, so "10" gives 16 bytes.
                        len = System.Convert.ToInt32(len8, 16);
                        // A record whose length is not 16 only prints a separator line and is
                        // still converted.
                        if ((len != 16)) {
                            Console.WriteLine("=======");
                        }
                        // Each byte takes two hex digits, so 16 bytes means 32 characters read
                        // from position 9, just after the type field.
                        len = checked(len * 2);
                        buf2 = hex_lines[line_index].Substring(9, len);
                        for (k = 0; (k <= (len - 2)); k += 2) {
                            buf = buf2.Substring(k, 2);
                            // The "&H" prefix makes the conversion read the pair as hex, so "A5"
                            // becomes 165.
                            B[index] = Conversions.ToByte(Conversions.ToDecimal("&H" + buf));
                            index++;
                            ADR++;
                        }
                        BFile.Write(B, 0, index);
                        index = 0;
                        len = 0;
                        Array.Clear(B, 0, 20);
                    }
                }
                // For example, a size of 1024 with 1000 data bytes gives kk = 24 bytes of 255.
                if ((bin_size > ADR)) {
                    // The checked cast throws if the gap exceeds the int range. That exception
                    // lands in the catch.
                    kk = checked((int)(bin_size - ADR));
                    B = new byte[checked(kk + 1)];
                    for (k = 0; (k <= (kk - 1)); k += 1) {
                        B[index] = 255;
                        index++;
                        ADR++;
                    }
                    BFile.Write(B, 0, index);
                    index = 0;
                    len = 0;
                    Array.Clear(B, 0, Math.Min(20, B.Length));
                }
                BFile.Close();
                File.Close();
            }
            catch (Exception ex) {
                // Errors are printed, the output file is closed and the exit code is 1. "End" still
                // prints afterwards.
                ProjectData.SetProjectError(ex);
                Console.WriteLine(ex.ToString());
                if (File != null) {
                    File.Close();
                }
                Environment.ExitCode = 1;
                ProjectData.ClearProjectError();
            }
            Console.WriteLine("======= End =========");
        }
    }
}
