/*
 * Runs Module1.Main end to end: each test writes Intel HEX lines into its own temp folder, passes
 * input path, output path and size to Main, captures the console text, then checks the binary file
 * and the printed output. xUnit builds a fresh instance for each test, so the constructor creates
 * the folder and Dispose deletes it with everything inside.
 */
namespace Con_Hex2Bin.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using Xunit;

    // Runs Main as the program starts, on HEX files written to a temp folder.
    public class Module1Tests : IDisposable {

        /// <summary>
        /// A random folder name keeps tests from sharing files when they run in parallel or are run
        /// again.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Module1Tests() {
            Directory.CreateDirectory(dir);
        }

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Console.Out is shared by the whole process, so it is restored in finally to keep later
        /// output normal even if Main throws.
        /// </summary>
        private static string Run(params string[] args) {
            TextWriter old = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try {
                Module1.Main(args);
            } finally {
                Console.SetOut(old);
            }
            return output.ToString();
        }

        private string WriteHex(params string[] lines) {
            string hex = Path.Combine(dir, "in.hex");
            File.WriteAllLines(hex, lines);
            return hex;
        }

        [Fact]
        public void WritesDataRecordsInFileOrderThenPadsWithFF() {
            string hex = WriteHex(
                ":10000000000102030405060708090A0B0C0D0E0F78",
                ":020000040000FA",
                ":04001000A5B6C7D8C8",
                ":20001400202122232425262728292A2B2C2D2E2F303132333435363738393A3B3C3D3E3FDC",
                ":00000001FF");
            string bin = Path.Combine(dir, "out.bin");

            // The data records hold 16 bytes at 0, 4 at 0x10 and 32 at 0x14, 52 bytes in all, so
            // size 64 leaves 12 bytes of 0xFF padding. The address record of 0 does not move any
            // data.
            string output = Run(hex, bin, "64");

            byte[] expected = Enumerable.Range(0, 16).Select(i => (byte)i)
                .Concat(new byte[] { 0xA5, 0xB6, 0xC7, 0xD8 })
                .Concat(Enumerable.Range(0x20, 32).Select(i => (byte)i))
                .Concat(Enumerable.Repeat((byte)0xFF, 12)).ToArray();
            Assert.Equal(expected, File.ReadAllBytes(bin));
            Assert.DoesNotContain("Exception", output);
            Assert.EndsWith("======= End =========" + Environment.NewLine, output);
        }

        [Fact]
        public void SizeSmallerThanDataOverwritesLongerFileWithoutPaddingOrCutting() {
            string hex = WriteHex(
                ":10000000000102030405060708090A0B0C0D0E0F78",
                ":00000001FF");
            string bin = Path.Combine(dir, "out.bin");
            // The 64 bytes of 0x55 must all be gone afterwards, so the file is replaced, not
            // patched in place. A size of 8 still keeps all 16 data bytes.
            File.WriteAllBytes(bin, Enumerable.Repeat((byte)0x55, 64).ToArray());

            Run(hex, bin, "8");

            Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i).ToArray(), File.ReadAllBytes(bin));
        }

        [Fact]
        public void FewerThanThreeArgumentsPrintsErrorThenEnd() {
            string output = Run(WriteHex(":00000001FF"), Path.Combine(dir, "out.bin"));

            // With the size argument missing, the exception text must appear first and the end
            // banner after it, and no output file may be created.
            int error = output.IndexOf("IndexOutOfRangeException", StringComparison.Ordinal);
            Assert.True(error >= 0, output);
            Assert.True(output.IndexOf("======= End =========", StringComparison.Ordinal) > error, output);
            Assert.False(File.Exists(Path.Combine(dir, "out.bin")));
        }
    }
}
