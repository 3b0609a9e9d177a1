/*
 * Serves the program's fixed text as UTF-8 slices of one shared byte array, decoded on first use
 * and cached. Load must run before any accessor. It reads an embedded listing of offset-and-text
 * lines, lays each entry's bytes into EncodedData at its offset, and sizes DecodedStrings to the
 * number of public static parameterless string methods. Each accessor checks its own slot in
 * DecodedStrings. On a miss it calls Decode with three fixed numbers: a slot index, a byte offset
 * and a byte length. Decode turns that byte range into a string and stores it in the slot. Both
 * arrays are static, shared by every caller and not guarded by any lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Localization
{
    /// <summary>
    /// Holds only static state and accessors. Every accessor hard-codes a slot index into
    /// DecodedStrings and an offset and byte length into EncodedData. Editing the embedded listing
    /// without matching these numbers makes accessors return shifted text, text from a neighbouring
    /// entry, zero bytes, or throw. The indexes run from 0 for A up to 1926 for ViewNotSettled in
    /// declaration order. Several accessors point at the same byte range while keeping separate
    /// slots.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        #pragma warning disable CA1825, CA1861, RCS1033, RCS1037, RCS1142

         /// <summary>
         /// Holds every entry's UTF-8 bytes at the offsets the listing gives. It is built by Load
         /// and is null until then. Accessors address it only by (offset, length) pairs. Gaps that
         /// no listing line covers hold zero bytes, and a range spanning such a gap decodes them as
         /// U+0000 characters.
         /// </summary>
         internal static byte[] EncodedData;
     /// <summary>
     /// Caches decoded strings, one slot per accessor, indexed by the number each accessor passes
     /// to Decode. A null slot means not yet decoded. Load replaces the array with a fresh all-null
     /// one, so calling Load again drops every cached string. Before the first Load the field
     /// itself is null, and any accessor throws NullReferenceException on its slot lookup.
     /// </summary>
     internal static string[] DecodedStrings;
        /// <summary>
        /// Decodes bytes offset through offset+length-1 of EncodedData, stores the string in slot
        /// index and returns it. Invalid UTF-8 in the range becomes U+FFFD replacement characters
        /// rather than an exception. A range running past the end of EncodedData throws
        /// ArgumentOutOfRangeException and leaves the slot null, so the next call tries again.
        /// Length counts bytes, not characters: three bytes holding one multi-byte character yield
        /// a one-character string. Length 0 yields the empty string.
        /// </summary>
        private static String Decode ( int index , int offset , int length) {
                    String value = Encoding.UTF8.GetString(EncodedData, offset, length);
                    // This store is what lets later calls skip decoding. With no lock, two threads
                    // that miss the same slot at the same moment both decode, and the later write
                    // replaces the earlier one with an equal string.
                    DecodedStrings[index] = value;
                    return value;
                }

        /// <summary>
        /// Builds EncodedData from the listing embedded in the program's assembly: one entry a
        /// line, its byte offset, a tab, then its UTF-8 text. Bytes that no line covers stay zero.
        /// DecodedStrings gets one empty slot for each accessor. Runs before the first accessor.
        /// </summary>
        internal static void Load(Assembly program)
        {
            // Collects every parsed entry before any copying. The array size depends on the
            // largest end position across all entries, which is known only after the whole listing
            // has been read.
            List<(int Offset, byte[] Bytes)> entries = new();
            // The resource name is the class name followed by .txt. If the assembly has no such
            // resource, GetManifestResourceStream returns null and the StreamReader constructor
            // throws ArgumentNullException. Load then stops before either field is assigned.
            using (Stream stream = program.GetManifestResourceStream(nameof(StringTable) + ".txt"))
            using (StreamReader reader = new(stream, Encoding.UTF8))
            {
                // ReadLine strips the line terminator, so entry text can never contain a line
                // break. The loop ends when ReadLine returns null at the end of the stream.
                for (String line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    // Only the first tab splits the line, and later tabs stay part of the entry
                    // text. For example, 12, a tab, a, a tab, b gives offset 12 and the three-byte
                    // text a, tab, b.
                    int tab = line.IndexOf('\t');
                    // Skips, with no error, a line with no tab (IndexOf returns -1) and a line
                    // that begins with a tab (index 0). Blank lines are therefore ignored.
                    if (tab > 0)
                    {
                        // The part before the tab must parse as an integer under the invariant
                        // culture. Anything else, such as a letter or an embedded space, makes
                        // int.Parse throw FormatException and aborts Load. The text is re-encoded
                        // as UTF-8, so an accessor's length argument must match the entry's byte
                        // count, not its character count.
                        entries.Add((int.Parse(line.Substring(0, tab), CultureInfo.InvariantCulture), Encoding.UTF8.GetBytes(line.Substring(tab + 1))));
                    }
                }
            }
            // Sizes the array to the largest offset plus byte length among the entries, not to the
            // sum of their lengths. For example, entries (0, 3 bytes) and (10, 2 bytes) give a
            // 12-byte array whose bytes 3 to 9 stay zero. If no line qualified, Max throws
            // InvalidOperationException on the empty list.
            byte[] data = new byte[entries.Max(entry => entry.Offset + entry.Bytes.Length)];
            // Entries are copied in listing order. Where two entries overlap, the later line
            // overwrites the earlier one's bytes.
            foreach ((int offset, byte[] bytes) in entries)
            {
                // Copies the entry's bytes to its offset. The offset plus length never exceeds the
                // array size, because that size was computed from the same sums. A negative offset
                // would make BlockCopy throw.
                Buffer.BlockCopy(bytes, 0, data, offset, bytes.Length);
            }
            // Assigns the field only after the whole array is filled. An exception earlier in Load
            // leaves the previous EncodedData in place.
            EncodedData = data;
            // Counts every public static method that returns string and takes no parameters. That
            // covers each accessor but not the private Decode or the void Load, so a new accessor
            // gets a slot automatically. Its hard-coded index must still be unique and below this
            // count, or the lookup throws IndexOutOfRangeException. ViewNotSettled uses index
            // 1926, so the array needs at least 1927 slots. Assigning a new array also discards
            // all cached strings.
            DecodedStrings = new string[typeof(StringTable).GetMethods(BindingFlags.Public | BindingFlags.Static).Count(method => method.ReturnType == typeof(String) && method.GetParameters().Length == 0)];
        }
        /// <summary>
        /// Slot 0 reads the single byte at offset 0, the very start of EncodedData. The first call
        /// decodes and stores the string. Later calls return DecodedStrings[0] without touching
        /// EncodedData.
        /// </summary>
        public static String A()
        {
            return DecodedStrings[0] ?? Decode(0, 0, 1);
        }

        /// <summary>
        /// Reads three bytes from offset 1, which is A's offset 0 plus A's length 1, so the two
        /// ranges sit back to back with no gap.
        /// </summary>
        public static String a()
        {
            return DecodedStrings[1] ?? Decode(1, 1, 3);
        }

        /// <summary>
        /// Offset 4 is a's 1 + 3. The 16 bytes end at 19, and b starts at 20. A listing entry that
        /// does not begin exactly at 4 would make this return part of a neighbouring entry or zero
        /// bytes.
        /// </summary>
        public static String B()
        {
            return DecodedStrings[2] ?? Decode(2, 4, 16);
        }

        /// <summary>
        /// Slot 3 starts at 20, which is 4 + 16 from B, and reads three bytes.
        /// </summary>
        public static String b()
        {
            return DecodedStrings[3] ?? Decode(3, 20, 3);
        }

        /// <summary>
        /// Two bytes at 23, which is 20 + 3. The decoded string has one or two characters depending
        /// on whether those bytes form one UTF-8 sequence or two.
        /// </summary>
        public static String C()
        {
            return DecodedStrings[4] ?? Decode(4, 23, 2);
        }

        public static String c()
        {
            return DecodedStrings[5] ?? Decode(5, 25, 3);
        }

        /// <summary>
        /// Four bytes at 28, which is 25 + 3 from c. They end at 31, where d's range begins one
        /// byte later at 32.
        /// </summary>
        public static String D()
        {
            return DecodedStrings[6] ?? Decode(6, 28, 4);
        }

        public static String d()
        {
            return DecodedStrings[7] ?? Decode(7, 32, 7);
        }

        /// <summary>
        /// Offset 39 is d's 32 + 7, and its five bytes end at 43.
        /// </summary>
        public static String E()
        {
            return DecodedStrings[8] ?? Decode(8, 39, 5);
        }

        public static String e()
        {
            return DecodedStrings[9] ?? Decode(9, 44, 6);
        }

        /// <summary>
        /// Ten bytes at 50 (44 + 6 from e), ending at 59. f then takes bytes 60 and 61.
        /// </summary>
        public static String F()
        {
            return DecodedStrings[10] ?? Decode(10, 50, 10);
        }

        public static String f()
        {
            return DecodedStrings[11] ?? Decode(11, 60, 2);
        }

        public static String G()
        {
            return DecodedStrings[12] ?? Decode(12, 62, 3);
        }

        /// <summary>
        /// Thirty-nine bytes at 65 (62 + 3 from G), ending at 103. H picks up at 104.
        /// </summary>
        public static String g()
        {
            return DecodedStrings[13] ?? Decode(13, 65, 39);
        }

        public static String H()
        {
            return DecodedStrings[14] ?? Decode(14, 104, 2);
        }

        public static String h()
        {
            return DecodedStrings[15] ?? Decode(15, 106, 3);
        }

        /// <summary>
        /// Also 39 bytes, at 109 (106 + 3 from h). They end at 147, so i's one-byte range sits at
        /// 148.
        /// </summary>
        public static String I()
        {
            return DecodedStrings[16] ?? Decode(16, 109, 39);
        }

        /// <summary>
        /// A one-byte range, at 148. A single byte only decodes to a proper character if it is
        /// below 0x80. Any other lone byte becomes U+FFFD.
        /// </summary>
        public static String i()
        {
            return DecodedStrings[17] ?? Decode(17, 148, 1);
        }

        public static String J()
        {
            return DecodedStrings[18] ?? Decode(18, 149, 3);
        }

        public static String j()
        {
            return DecodedStrings[19] ?? Decode(19, 152, 6);
        }

        /// <summary>
        /// One byte at 158 (152 + 6 from j). The next accessor, k, starts at 159 but covers
        /// nothing.
        /// </summary>
        public static String K()
        {
            return DecodedStrings[20] ?? Decode(20, 158, 1);
        }

        /// <summary>
        /// Length 0 makes Decode return the empty string. That result is non-null, so slot 21 stays
        /// filled and Decode never runs again for it. L starts at the same offset 159, because a
        /// zero-length entry occupies no bytes.
        /// </summary>
        public static String k()
        {
            return DecodedStrings[21] ?? Decode(21, 159, 0);
        }

        /// <summary>
        /// Eighteen bytes at 159, the same offset as k, because k takes no space. They end at 176,
        /// and l starts at 177.
        /// </summary>
        public static String L()
        {
            return DecodedStrings[22] ?? Decode(22, 159, 18);
        }

        public static String l()
        {
            return DecodedStrings[23] ?? Decode(23, 177, 17);
        }

        public static String M()
        {
            return DecodedStrings[24] ?? Decode(24, 194, 1);
        }

        /// <summary>
        /// Fifteen bytes at 195, which is 194 + 1 from M.
        /// </summary>
        public static String m()
        {
            return DecodedStrings[25] ?? Decode(25, 195, 15);
        }

        public static String N()
        {
            return DecodedStrings[26] ?? Decode(26, 210, 17);
        }

        public static String n()
        {
            return DecodedStrings[27] ?? Decode(27, 227, 15);
        }

        public static String O()
        {
            return DecodedStrings[28] ?? Decode(28, 242, 14);
        }

        /// <summary>
        /// Twenty bytes at 256 (242 + 14 from O), ending at 275. P continues at 276.
        /// </summary>
        public static String o()
        {
            return DecodedStrings[29] ?? Decode(29, 256, 20);
        }

        public static String P()
        {
            return DecodedStrings[30] ?? Decode(30, 276, 3);
        }

        public static String p()
        {
            return DecodedStrings[31] ?? Decode(31, 279, 10);
        }

        public static String Q()
        {
            return DecodedStrings[32] ?? Decode(32, 289, 9);
        }

        public static String q()
        {
            return DecodedStrings[33] ?? Decode(33, 298, 15);
        }

        /// <summary>
        /// Twelve bytes at 313, which is 298 + 15 from q. T, t and U further on also read 12 bytes
        /// each, at 369, 381 and 393, each starting where the one before ends.
        /// </summary>
        public static String R()
        {
            return DecodedStrings[34] ?? Decode(34, 313, 12);
        }

        public static String r()
        {
            return DecodedStrings[35] ?? Decode(35, 325, 13);
        }

        public static String S()
        {
            return DecodedStrings[36] ?? Decode(36, 338, 15);
        }

        public static String s()
        {
            return DecodedStrings[37] ?? Decode(37, 353, 16);
        }

        public static String T()
        {
            return DecodedStrings[38] ?? Decode(38, 369, 12);
        }

        public static String t()
        {
            return DecodedStrings[39] ?? Decode(39, 381, 12);
        }

        public static String U()
        {
            return DecodedStrings[40] ?? Decode(40, 393, 12);
        }

        public static String u()
        {
            return DecodedStrings[41] ?? Decode(41, 405, 7);
        }

        /// <summary>
        /// Thirty-five bytes at 412 (405 + 7 from u). They end at 446, so v starts at 447.
        /// </summary>
        public static String V()
        {
            return DecodedStrings[42] ?? Decode(42, 412, 35);
        }

        public static String v()
        {
            return DecodedStrings[43] ?? Decode(43, 447, 7);
        }

        public static String W()
        {
            return DecodedStrings[44] ?? Decode(44, 454, 12);
        }

        public static String w()
        {
            return DecodedStrings[45] ?? Decode(45, 466, 8);
        }

        public static String X()
        {
            return DecodedStrings[46] ?? Decode(46, 474, 8);
        }

        public static String x()
        {
            return DecodedStrings[47] ?? Decode(47, 482, 12);
        }

        /// <summary>
        /// Twenty-three bytes at 494 (482 + 12 from x). The range ends at 516, and y takes the next
        /// six bytes from 517.
        /// </summary>
        public static String Y()
        {
            return DecodedStrings[48] ?? Decode(48, 494, 23);
        }

        public static String y()
        {
            return DecodedStrings[49] ?? Decode(49, 517, 6);
        }

        public static String Z()
        {
            return DecodedStrings[50] ?? Decode(50, 523, 5);
        }

        public static String z()
        {
            return DecodedStrings[51] ?? Decode(51, 528, 8);
        }

        /// <summary>
        /// The first two-letter accessor, slot 52, at 536, which is 528 + 8 from z. Two-letter
        /// names continue the same index and offset sequence.
        /// </summary>
        public static String aA()
        {
            return DecodedStrings[52] ?? Decode(52, 536, 2);
        }

        public static String aa()
        {
            return DecodedStrings[53] ?? Decode(53, 538, 3);
        }

        public static String aB()
        {
            return DecodedStrings[54] ?? Decode(54, 541, 3);
        }

        public static String ab()
        {
            return DecodedStrings[55] ?? Decode(55, 544, 20);
        }

        public static String aC()
        {
            return DecodedStrings[56] ?? Decode(56, 564, 21);
        }

        /// <summary>
        /// Forty-three bytes at 585 (564 + 21 from aC). They end at 627, and aD starts at 628.
        /// </summary>
        public static String ac()
        {
            return DecodedStrings[57] ?? Decode(57, 585, 43);
        }

        public static String aD()
        {
            return DecodedStrings[58] ?? Decode(58, 628, 2);
        }

        public static String ad()
        {
            return DecodedStrings[59] ?? Decode(59, 630, 3);
        }

        public static String aE()
        {
            return DecodedStrings[60] ?? Decode(60, 633, 15);
        }

        public static String ae()
        {
            return DecodedStrings[61] ?? Decode(61, 648, 15);
        }

        public static String aF()
        {
            return DecodedStrings[62] ?? Decode(62, 663, 23);
        }

        /// <summary>
        /// Fifty-nine bytes at 686, which is 663 + 23 from aF. They end at 744, and aG begins at
        /// 745.
        /// </summary>
        public static String af()
        {
            return DecodedStrings[63] ?? Decode(63, 686, 59);
        }

        public static String aG()
        {
            return DecodedStrings[64] ?? Decode(64, 745, 3);
        }

        /// <summary>
        /// Fifty bytes at 748, followed immediately by aH's 50 bytes at 798 (748 + 50). The equal
        /// lengths are two separate entries, not one shared range.
        /// </summary>
        public static String ag()
        {
            return DecodedStrings[65] ?? Decode(65, 748, 50);
        }

        public static String aH()
        {
            return DecodedStrings[66] ?? Decode(66, 798, 50);
        }

        /// <summary>
        /// Thirty bytes at 848, which is 798 + 50. aI then reads another 30 bytes from 878.
        /// </summary>
        public static String ah()
        {
            return DecodedStrings[67] ?? Decode(67, 848, 30);
        }

        public static String aI()
        {
            return DecodedStrings[68] ?? Decode(68, 878, 30);
        }

        public static String ai()
        {
            return DecodedStrings[69] ?? Decode(69, 908, 8);
        }

        public static String aJ()
        {
            return DecodedStrings[70] ?? Decode(70, 916, 11);
        }

        public static String aj()
        {
            return DecodedStrings[71] ?? Decode(71, 927, 8);
        }

        public static String aK()
        {
            return DecodedStrings[72] ?? Decode(72, 935, 8);
        }

        public static String ak()
        {
            return DecodedStrings[73] ?? Decode(73, 943, 7);
        }

        public static String aL()
        {
            return DecodedStrings[74] ?? Decode(74, 950, 6);
        }

        public static String al()
        {
            return DecodedStrings[75] ?? Decode(75, 956, 11);
        }

        public static String aM()
        {
            return DecodedStrings[76] ?? Decode(76, 967, 11);
        }

        public static String am()
        {
            return DecodedStrings[77] ?? Decode(77, 978, 9);
        }

        public static String aN()
        {
            return DecodedStrings[78] ?? Decode(78, 987, 9);
        }

        public static String an()
        {
            return DecodedStrings[79] ?? Decode(79, 996, 12);
        }

        public static String aO()
        {
            return DecodedStrings[80] ?? Decode(80, 1008, 10);
        }

        public static String ao()
        {
            return DecodedStrings[81] ?? Decode(81, 1018, 14);
        }

        public static String aP()
        {
            return DecodedStrings[82] ?? Decode(82, 1032, 12);
        }

        /// <summary>
        /// Bytes 1044 to 1060 are read here under slot 83 and again by PrimaryFont under slot
        /// 1812+81, that is slot 1893. Each accessor caches its own decoded string, so the range is
        /// decoded once per accessor. Editing this entry's text changes both results.
        /// </summary>
        public static String ap()
        {
            return DecodedStrings[83] ?? Decode(83, 1044, 17);
        }

        public static String aQ()
        {
            return DecodedStrings[84] ?? Decode(84, 1061, 12);
        }

        public static String aq()
        {
            return DecodedStrings[85] ?? Decode(85, 1073, 9);
        }

        /// <summary>
        /// Thirty-one bytes at 1082 (1073 + 9 from aq). They end at 1112, and ar starts at 1113.
        /// </summary>
        public static String aR()
        {
            return DecodedStrings[86] ?? Decode(86, 1082, 31);
        }

        public static String ar()
        {
            return DecodedStrings[87] ?? Decode(87, 1113, 8);
        }

        public static String aS()
        {
            return DecodedStrings[88] ?? Decode(88, 1121, 9);
        }

        /// <summary>
        /// The @ prefix lets the C# keyword as serve as a method name. Reflection still sees a
        /// normal public static parameterless method, so Load's slot count includes it. It reads
        /// one byte at 1130 (1121 + 9 from aS).
        /// </summary>
        public static String @as()
        {
            return DecodedStrings[89] ?? Decode(89, 1130, 1);
        }

        public static String aT()
        {
            return DecodedStrings[90] ?? Decode(90, 1131, 18);
        }

        public static String at()
        {
            return DecodedStrings[91] ?? Decode(91, 1149, 15);
        }

        public static String aU()
        {
            return DecodedStrings[92] ?? Decode(92, 1164, 22);
        }

        public static String au()
        {
            return DecodedStrings[93] ?? Decode(93, 1186, 12);
        }

        /// <summary>
        /// Thirty-two bytes at 1198, which is 1186 + 12 from au.
        /// </summary>
        public static String aV()
        {
            return DecodedStrings[94] ?? Decode(94, 1198, 32);
        }

        public static String av()
        {
            return DecodedStrings[95] ?? Decode(95, 1230, 4);
        }

        public static String aW()
        {
            return DecodedStrings[96] ?? Decode(96, 1234, 4);
        }

        public static String aw()
        {
            return DecodedStrings[97] ?? Decode(97, 1238, 16);
        }

        public static String aX()
        {
            return DecodedStrings[98] ?? Decode(98, 1254, 17);
        }

        public static String ax()
        {
            return DecodedStrings[99] ?? Decode(99, 1271, 12);
        }

        public static String aY()
        {
            return DecodedStrings[100] ?? Decode(100, 1283, 13);
        }

        public static String ay()
        {
            return DecodedStrings[101] ?? Decode(101, 1296, 13);
        }

        public static String aZ()
        {
            return DecodedStrings[102] ?? Decode(102, 1309, 11);
        }

        public static String az()
        {
            return DecodedStrings[103] ?? Decode(103, 1320, 10);
        }

        public static String BA()
        {
            return DecodedStrings[104] ?? Decode(104, 1330, 21);
        }

        /// <summary>
        /// From here the ranges alternate 29 bytes and 2 bytes: Ba at 1351, BB at 1380, Bb at 1382,
        /// BC at 1411, Bc at 1413, and so on up to BF at 1504. Each offset is the previous offset
        /// plus the previous length. For example, 1351 + 29 = 1380.
        /// </summary>
        public static String Ba()
        {
            return DecodedStrings[105] ?? Decode(105, 1351, 29);
        }

        public static String BB()
        {
            return DecodedStrings[106] ?? Decode(106, 1380, 2);
        }

        public static String Bb()
        {
            return DecodedStrings[107] ?? Decode(107, 1382, 29);
        }

        public static String BC()
        {
            return DecodedStrings[108] ?? Decode(108, 1411, 2);
        }

        public static String Bc()
        {
            return DecodedStrings[109] ?? Decode(109, 1413, 29);
        }

        /// <summary>
        /// Two bytes at 1442, which is 1413 + 29 from Bc. Bd's 29 bytes then start at 1444.
        /// </summary>
        public static String BD()
        {
            return DecodedStrings[110] ?? Decode(110, 1442, 2);
        }

        public static String Bd()
        {
            return DecodedStrings[111] ?? Decode(111, 1444, 29);
        }

        public static String BE()
        {
            return DecodedStrings[112] ?? Decode(112, 1473, 2);
        }

        public static String Be()
        {
            return DecodedStrings[113] ?? Decode(113, 1475, 29);
        }

        /// <summary>
        /// The last two-byte range of the alternating run, at 1504 (1475 + 29 from Be). Bf breaks
        /// the pattern with 20 bytes at 1506.
        /// </summary>
        public static String BF()
        {
            return DecodedStrings[114] ?? Decode(114, 1504, 2);
        }

        public static String Bf()
        {
            return DecodedStrings[115] ?? Decode(115, 1506, 20);
        }

        public static String BG()
        {
            return DecodedStrings[116] ?? Decode(116, 1526, 2);
        }

        public static String Bg()
        {
            return DecodedStrings[117] ?? Decode(117, 1528, 34);
        }

        public static String BH()
        {
            return DecodedStrings[118] ?? Decode(118, 1562, 2);
        }

        public static String Bh()
        {
            return DecodedStrings[119] ?? Decode(119, 1564, 28);
        }

        public static String BI()
        {
            return DecodedStrings[120] ?? Decode(120, 1592, 11);
        }

        public static String Bi()
        {
            return DecodedStrings[121] ?? Decode(121, 1603, 36);
        }

        public static String BJ()
        {
            return DecodedStrings[122] ?? Decode(122, 1639, 33);
        }

        public static String Bj()
        {
            return DecodedStrings[123] ?? Decode(123, 1672, 31);
        }

        public static String BK()
        {
            return DecodedStrings[124] ?? Decode(124, 1703, 7);
        }

        public static String Bk()
        {
            return DecodedStrings[125] ?? Decode(125, 1710, 8);
        }

        public static String BL()
        {
            return DecodedStrings[126] ?? Decode(126, 1718, 8);
        }

        public static String Bl()
        {
            return DecodedStrings[127] ?? Decode(127, 1726, 5);
        }

        public static String BM()
        {
            return DecodedStrings[128] ?? Decode(128, 1731, 5);
        }

        public static String Bm()
        {
            return DecodedStrings[129] ?? Decode(129, 1736, 7);
        }

        public static String BN()
        {
            return DecodedStrings[130] ?? Decode(130, 1743, 7);
        }

        public static String Bn()
        {
            return DecodedStrings[131] ?? Decode(131, 1750, 9);
        }

        public static String BO()
        {
            return DecodedStrings[132] ?? Decode(132, 1759, 9);
        }

        public static String Bo()
        {
            return DecodedStrings[133] ?? Decode(133, 1768, 1);
        }

        public static String BP()
        {
            return DecodedStrings[134] ?? Decode(134, 1769, 24);
        }

        public static String Bp()
        {
            return DecodedStrings[135] ?? Decode(135, 1793, 5);
        }

        public static String BQ()
        {
            return DecodedStrings[136] ?? Decode(136, 1798, 5);
        }

        public static String Bq()
        {
            return DecodedStrings[137] ?? Decode(137, 1803, 6);
        }

        public static String BR()
        {
            return DecodedStrings[138] ?? Decode(138, 1809, 6);
        }

        public static String Br()
        {
            return DecodedStrings[139] ?? Decode(139, 1815, 3);
        }

        public static String BS()
        {
            return DecodedStrings[140] ?? Decode(140, 1818, 3);
        }

        public static String Bs()
        {
            return DecodedStrings[141] ?? Decode(141, 1821, 5);
        }

        public static String BT()
        {
            return DecodedStrings[142] ?? Decode(142, 1826, 5);
        }

        /// <summary>
        /// Forty-two bytes at 1831 (1826 + 5 from BT), ending at 1872. BU starts at 1873.
        /// </summary>
        public static String Bt()
        {
            return DecodedStrings[143] ?? Decode(143, 1831, 42);
        }

        public static String BU()
        {
            return DecodedStrings[144] ?? Decode(144, 1873, 7);
        }

        public static String Bu()
        {
            return DecodedStrings[145] ?? Decode(145, 1880, 7);
        }

        /// <summary>
        /// Another 42-byte range, at 1887 (1880 + 7 from Bu). It ends at 1928, and Bv starts at
        /// 1929.
        /// </summary>
        public static String BV()
        {
            return DecodedStrings[146] ?? Decode(146, 1887, 42);
        }

        public static String Bv()
        {
            return DecodedStrings[147] ?? Decode(147, 1929, 21);
        }

        public static String BW()
        {
            return DecodedStrings[148] ?? Decode(148, 1950, 14);
        }

        public static String Bw()
        {
            return DecodedStrings[149] ?? Decode(149, 1964, 16);
        }

        public static String BX()
        {
            return DecodedStrings[150] ?? Decode(150, 1980, 17);
        }

        public static String Bx()
        {
            return DecodedStrings[151] ?? Decode(151, 1997, 17);
        }

        /// <summary>
        /// Thirty-nine bytes at 2014, which is 1997 + 17 from Bx.
        /// </summary>
        public static String BY()
        {
            return DecodedStrings[152] ?? Decode(152, 2014, 39);
        }

        public static String By()
        {
            return DecodedStrings[153] ?? Decode(153, 2053, 9);
        }

        public static String BZ()
        {
            return DecodedStrings[154] ?? Decode(154, 2062, 4);
        }

        public static String Bz()
        {
            return DecodedStrings[155] ?? Decode(155, 2066, 14);
        }

        public static String bA()
        {
            return DecodedStrings[156] ?? Decode(156, 2080, 12);
        }

        public static String ba()
        {
            return DecodedStrings[157] ?? Decode(157, 2092, 14);
        }

        public static String bB()
        {
            return DecodedStrings[158] ?? Decode(158, 2106, 19);
        }

        public static String bb()
        {
            return DecodedStrings[159] ?? Decode(159, 2125, 36);
        }

        public static String bC()
        {
            return DecodedStrings[160] ?? Decode(160, 2161, 2);
        }

        public static String bc()
        {
            return DecodedStrings[161] ?? Decode(161, 2163, 14);
        }

        public static String bD()
        {
            return DecodedStrings[162] ?? Decode(162, 2177, 8);
        }

        public static String bd()
        {
            return DecodedStrings[163] ?? Decode(163, 2185, 4);
        }

        public static String bE()
        {
            return DecodedStrings[164] ?? Decode(164, 2189, 2);
        }

        public static String be()
        {
            return DecodedStrings[165] ?? Decode(165, 2191, 6);
        }

        /// <summary>
        /// Fifty-one bytes at 2197 (2191 + 6 from be). They end at 2247, followed by three
        /// single-byte ranges: bf at 2248, bG at 2249 and bg at 2250.
        /// </summary>
        public static String bF()
        {
            return DecodedStrings[166] ?? Decode(166, 2197, 51);
        }

        /// <summary>
        /// One byte at 2248, which is 2197 + 51.
        /// </summary>
        public static String bf()
        {
            return DecodedStrings[167] ?? Decode(167, 2248, 1);
        }

        public static String bG()
        {
            return DecodedStrings[168] ?? Decode(168, 2249, 1);
        }

        public static String bg()
        {
            return DecodedStrings[169] ?? Decode(169, 2250, 1);
        }

        public static String bH()
        {
            return DecodedStrings[170] ?? Decode(170, 2251, 13);
        }

        public static String bh()
        {
            return DecodedStrings[171] ?? Decode(171, 2264, 4);
        }

        public static String bI()
        {
            return DecodedStrings[172] ?? Decode(172, 2268, 6);
        }

        public static String bi()
        {
            return DecodedStrings[173] ?? Decode(173, 2274, 6);
        }

        public static String bJ()
        {
            return DecodedStrings[174] ?? Decode(174, 2280, 7);
        }

        public static String bj()
        {
            return DecodedStrings[175] ?? Decode(175, 2287, 21);
        }

        public static String bK()
        {
            return DecodedStrings[176] ?? Decode(176, 2308, 15);
        }

        public static String bk()
        {
            return DecodedStrings[177] ?? Decode(177, 2323, 18);
        }

        public static String bL()
        {
            return DecodedStrings[178] ?? Decode(178, 2341, 16);
        }

        public static String bl()
        {
            return DecodedStrings[179] ?? Decode(179, 2357, 18);
        }

        public static String bM()
        {
            return DecodedStrings[180] ?? Decode(180, 2375, 29);
        }

        public static String bm()
        {
            return DecodedStrings[181] ?? Decode(181, 2404, 5);
        }

        public static String bN()
        {
            return DecodedStrings[182] ?? Decode(182, 2409, 9);
        }

        public static String bn()
        {
            return DecodedStrings[183] ?? Decode(183, 2418, 10);
        }

        public static String bO()
        {
            return DecodedStrings[184] ?? Decode(184, 2428, 10);
        }

        public static String bo()
        {
            return DecodedStrings[185] ?? Decode(185, 2438, 5);
        }

        public static String bP()
        {
            return DecodedStrings[186] ?? Decode(186, 2443, 9);
        }

        public static String bp()
        {
            return DecodedStrings[187] ?? Decode(187, 2452, 10);
        }

        public static String bQ()
        {
            return DecodedStrings[188] ?? Decode(188, 2462, 10);
        }

        public static String bq()
        {
            return DecodedStrings[189] ?? Decode(189, 2472, 18);
        }

        public static String bR()
        {
            return DecodedStrings[190] ?? Decode(190, 2490, 7);
        }

        public static String br()
        {
            return DecodedStrings[191] ?? Decode(191, 2497, 17);
        }

        public static String bS()
        {
            return DecodedStrings[192] ?? Decode(192, 2514, 21);
        }

        public static String bs()
        {
            return DecodedStrings[193] ?? Decode(193, 2535, 17);
        }

        public static String bT()
        {
            return DecodedStrings[194] ?? Decode(194, 2552, 22);
        }

        public static String bt()
        {
            return DecodedStrings[195] ?? Decode(195, 2574, 18);
        }

        public static String bU()
        {
            return DecodedStrings[196] ?? Decode(196, 2592, 16);
        }

        public static String bu()
        {
            return DecodedStrings[197] ?? Decode(197, 2608, 15);
        }

        public static String bV()
        {
            return DecodedStrings[198] ?? Decode(198, 2623, 20);
        }

        public static String bv()
        {
            return DecodedStrings[199] ?? Decode(199, 2643, 8);
        }

        public static String bW()
        {
            return DecodedStrings[200] ?? Decode(200, 2651, 9);
        }

        /// <summary>
        /// Sixty-two bytes at 2660 (2651 + 9 from bW), ending at 2721. bX starts right after at
        /// 2722.
        /// </summary>
        public static String bw()
        {
            return DecodedStrings[201] ?? Decode(201, 2660, 62);
        }

        public static String bX()
        {
            return DecodedStrings[202] ?? Decode(202, 2722, 42);
        }

        public static String bx()
        {
            return DecodedStrings[203] ?? Decode(203, 2764, 43);
        }

        public static String bY()
        {
            return DecodedStrings[204] ?? Decode(204, 2807, 32);
        }

        public static String by()
        {
            return DecodedStrings[205] ?? Decode(205, 2839, 6);
        }

        public static String bZ()
        {
            return DecodedStrings[206] ?? Decode(206, 2845, 20);
        }

        public static String bz()
        {
            return DecodedStrings[207] ?? Decode(207, 2865, 2);
        }

        public static String CA()
        {
            return DecodedStrings[208] ?? Decode(208, 2867, 12);
        }

        public static String Ca()
        {
            return DecodedStrings[209] ?? Decode(209, 2879, 16);
        }

        public static String CB()
        {
            return DecodedStrings[210] ?? Decode(210, 2895, 20);
        }

        /// <summary>
        /// Ninety-six bytes at 2915 (2895 + 20 from CB), ending at 3010. CC starts at 3011.
        /// </summary>
        public static String Cb()
        {
            return DecodedStrings[211] ?? Decode(211, 2915, 96);
        }

        public static String CC()
        {
            return DecodedStrings[212] ?? Decode(212, 3011, 8);
        }

        public static String Cc()
        {
            return DecodedStrings[213] ?? Decode(213, 3019, 4);
        }

        public static String CD()
        {
            return DecodedStrings[214] ?? Decode(214, 3023, 1);
        }

        /// <summary>
        /// Seventy bytes at 3024, which is 3023 + 1 from CD.
        /// </summary>
        public static String Cd()
        {
            return DecodedStrings[215] ?? Decode(215, 3024, 70);
        }

        public static String CE()
        {
            return DecodedStrings[216] ?? Decode(216, 3094, 7);
        }

        public static String Ce()
        {
            return DecodedStrings[217] ?? Decode(217, 3101, 5);
        }

        public static String CF()
        {
            return DecodedStrings[218] ?? Decode(218, 3106, 8);
        }

        public static String Cf()
        {
            return DecodedStrings[219] ?? Decode(219, 3114, 12);
        }

        public static String CG()
        {
            return DecodedStrings[220] ?? Decode(220, 3126, 1);
        }

        public static String Cg()
        {
            return DecodedStrings[221] ?? Decode(221, 3127, 7);
        }

        public static String CH()
        {
            return DecodedStrings[222] ?? Decode(222, 3134, 6);
        }

        /// <summary>
        /// Eighty-three bytes at 3140 (3134 + 6 from CH), ending at 3222.
        /// </summary>
        public static String Ch()
        {
            return DecodedStrings[223] ?? Decode(223, 3140, 83);
        }

        public static String CI()
        {
            return DecodedStrings[224] ?? Decode(224, 3223, 7);
        }

        /// <summary>
        /// Eighty-five bytes at 3230, which is 3223 + 7 from CI. The next offset, 3315, is 3230 +
        /// 85.
        /// </summary>
        public static String Ci()
        {
            return DecodedStrings[225] ?? Decode(225, 3230, 85);
        }

        public static String CJ()
        {
            return DecodedStrings[226] ?? Decode(226, 3315, 11);
        }

        public static String Cj()
        {
            return DecodedStrings[227] ?? Decode(227, 3326, 12);
        }

        public static String CK()
        {
            return DecodedStrings[228] ?? Decode(228, 3338, 74);
        }

        public static String Ck()
        {
            return DecodedStrings[229] ?? Decode(229, 3412, 31);
        }

        public static String CL()
        {
            return DecodedStrings[230] ?? Decode(230, 3443, 44);
        }

        public static String Cl()
        {
            return DecodedStrings[231] ?? Decode(231, 3487, 6);
        }

        public static String CM()
        {
            return DecodedStrings[232] ?? Decode(232, 3493, 2);
        }

        public static String Cm()
        {
            return DecodedStrings[233] ?? Decode(233, 3495, 5);
        }

        public static String CN()
        {
            return DecodedStrings[234] ?? Decode(234, 3500, 3);
        }

        public static String Cn()
        {
            return DecodedStrings[235] ?? Decode(235, 3503, 4);
        }

        /// <summary>
        /// Sixty-eight bytes at 3507, then Co's 93 bytes begin exactly at 3575 = 3507 + 68.
        /// </summary>
        public static String CO()
        {
            return DecodedStrings[236] ?? Decode(236, 3507, 68);
        }

        public static String Co()
        {
            return DecodedStrings[237] ?? Decode(237, 3575, 93);
        }

        public static String CP()
        {
            return DecodedStrings[238] ?? Decode(238, 3668, 9);
        }

        public static String Cp()
        {
            return DecodedStrings[239] ?? Decode(239, 3677, 67);
        }

        public static String CQ()
        {
            return DecodedStrings[240] ?? Decode(240, 3744, 2);
        }

        /// <summary>
        /// Ninety-two bytes at 3746 (3744 + 2 from CQ). They end at 3837, and CR starts at 3838.
        /// </summary>
        public static String Cq()
        {
            return DecodedStrings[241] ?? Decode(241, 3746, 92);
        }

        public static String CR()
        {
            return DecodedStrings[242] ?? Decode(242, 3838, 6);
        }

        public static String Cr()
        {
            return DecodedStrings[243] ?? Decode(243, 3844, 7);
        }

        public static String CS()
        {
            return DecodedStrings[244] ?? Decode(244, 3851, 16);
        }

        public static String Cs()
        {
            return DecodedStrings[245] ?? Decode(245, 3867, 26);
        }

        public static String CT()
        {
            return DecodedStrings[246] ?? Decode(246, 3893, 14);
        }

        public static String Ct()
        {
            return DecodedStrings[247] ?? Decode(247, 3907, 8);
        }

        public static String CU()
        {
            return DecodedStrings[248] ?? Decode(248, 3915, 9);
        }

        public static String Cu()
        {
            return DecodedStrings[249] ?? Decode(249, 3924, 7);
        }

        public static String CV()
        {
            return DecodedStrings[250] ?? Decode(250, 3931, 7);
        }

        public static String Cv()
        {
            return DecodedStrings[251] ?? Decode(251, 3938, 4);
        }

        public static String CW()
        {
            return DecodedStrings[252] ?? Decode(252, 3942, 9);
        }

        public static String Cw()
        {
            return DecodedStrings[253] ?? Decode(253, 3951, 1);
        }

        public static String CX()
        {
            return DecodedStrings[254] ?? Decode(254, 3952, 13);
        }

        public static String Cx()
        {
            return DecodedStrings[255] ?? Decode(255, 3965, 38);
        }

        public static String CY()
        {
            return DecodedStrings[256] ?? Decode(256, 4003, 5);
        }

        public static String Cy()
        {
            return DecodedStrings[257] ?? Decode(257, 4008, 6);
        }

        public static String CZ()
        {
            return DecodedStrings[258] ?? Decode(258, 4014, 6);
        }

        public static String Cz()
        {
            return DecodedStrings[259] ?? Decode(259, 4020, 7);
        }

        public static String cA()
        {
            return DecodedStrings[260] ?? Decode(260, 4027, 27);
        }

        public static String ca()
        {
            return DecodedStrings[261] ?? Decode(261, 4054, 11);
        }

        public static String cB()
        {
            return DecodedStrings[262] ?? Decode(262, 4065, 4);
        }

        public static String cb()
        {
            return DecodedStrings[263] ?? Decode(263, 4069, 11);
        }

        public static String cC()
        {
            return DecodedStrings[264] ?? Decode(264, 4080, 6);
        }

        public static String cc()
        {
            return DecodedStrings[265] ?? Decode(265, 4086, 4);
        }

        public static String cD()
        {
            return DecodedStrings[266] ?? Decode(266, 4090, 7);
        }

        public static String cd()
        {
            return DecodedStrings[267] ?? Decode(267, 4097, 5);
        }

        public static String cE()
        {
            return DecodedStrings[268] ?? Decode(268, 4102, 3);
        }

        public static String ce()
        {
            return DecodedStrings[269] ?? Decode(269, 4105, 11);
        }

        public static String cF()
        {
            return DecodedStrings[270] ?? Decode(270, 4116, 19);
        }

        public static String cf()
        {
            return DecodedStrings[271] ?? Decode(271, 4135, 13);
        }

        public static String cG()
        {
            return DecodedStrings[272] ?? Decode(272, 4148, 20);
        }

        public static String cg()
        {
            return DecodedStrings[273] ?? Decode(273, 4168, 10);
        }

        public static String cH()
        {
            return DecodedStrings[274] ?? Decode(274, 4178, 12);
        }

        public static String ch()
        {
            return DecodedStrings[275] ?? Decode(275, 4190, 20);
        }

        public static String cI()
        {
            return DecodedStrings[276] ?? Decode(276, 4210, 13);
        }

        public static String ci()
        {
            return DecodedStrings[277] ?? Decode(277, 4223, 12);
        }

        public static String cJ()
        {
            return DecodedStrings[278] ?? Decode(278, 4235, 7);
        }

        public static String cj()
        {
            return DecodedStrings[279] ?? Decode(279, 4242, 10);
        }

        public static String cK()
        {
            return DecodedStrings[280] ?? Decode(280, 4252, 14);
        }

        public static String ck()
        {
            return DecodedStrings[281] ?? Decode(281, 4266, 17);
        }

        public static String cL()
        {
            return DecodedStrings[282] ?? Decode(282, 4283, 16);
        }

        public static String cl()
        {
            return DecodedStrings[283] ?? Decode(283, 4299, 36);
        }

        public static String cM()
        {
            return DecodedStrings[284] ?? Decode(284, 4335, 4);
        }

        public static String cm()
        {
            return DecodedStrings[285] ?? Decode(285, 4339, 13);
        }

        public static String cN()
        {
            return DecodedStrings[286] ?? Decode(286, 4352, 9);
        }

        public static String cn()
        {
            return DecodedStrings[287] ?? Decode(287, 4361, 21);
        }

        public static String cO()
        {
            return DecodedStrings[288] ?? Decode(288, 4382, 25);
        }

        public static String co()
        {
            return DecodedStrings[289] ?? Decode(289, 4407, 14);
        }

        public static String cP()
        {
            return DecodedStrings[290] ?? Decode(290, 4421, 24);
        }

        public static String cp()
        {
            return DecodedStrings[291] ?? Decode(291, 4445, 21);
        }

        public static String cQ()
        {
            return DecodedStrings[292] ?? Decode(292, 4466, 22);
        }

        public static String cq()
        {
            return DecodedStrings[293] ?? Decode(293, 4488, 23);
        }

        public static String cR()
        {
            return DecodedStrings[294] ?? Decode(294, 4511, 26);
        }

        public static String cr()
        {
            return DecodedStrings[295] ?? Decode(295, 4537, 9);
        }

        public static String cS()
        {
            return DecodedStrings[296] ?? Decode(296, 4546, 54);
        }

        /// <summary>
        /// Forty-six bytes at 4600, which is 4546 + 54 from cS.
        /// </summary>
        public static String cs()
        {
            return DecodedStrings[297] ?? Decode(297, 4600, 46);
        }

        public static String cT()
        {
            return DecodedStrings[298] ?? Decode(298, 4646, 31);
        }

        public static String ct()
        {
            return DecodedStrings[299] ?? Decode(299, 4677, 11);
        }

        public static String cU()
        {
            return DecodedStrings[300] ?? Decode(300, 4688, 31);
        }

        public static String cu()
        {
            return DecodedStrings[301] ?? Decode(301, 4719, 9);
        }

        public static String cV()
        {
            return DecodedStrings[302] ?? Decode(302, 4728, 33);
        }

        public static String cv()
        {
            return DecodedStrings[303] ?? Decode(303, 4761, 40);
        }

        public static String cW()
        {
            return DecodedStrings[304] ?? Decode(304, 4801, 6);
        }

        public static String cw()
        {
            return DecodedStrings[305] ?? Decode(305, 4807, 26);
        }

        /// <summary>
        /// Bytes 4833 to 4838 are read here in slot 306 and again by StatusActive in slot 1840. The
        /// two slots decode independently, so each accessor pays for one decode of the same six
        /// bytes.
        /// </summary>
        public static String cX()
        {
            return DecodedStrings[306] ?? Decode(306, 4833, 6);
        }

        /// <summary>
        /// Seven bytes at 4839 (4833 + 6). StatusExpired passes the identical offset and length, so
        /// changing this listing entry changes both accessors.
        /// </summary>
        public static String cx()
        {
            return DecodedStrings[307] ?? Decode(307, 4839, 7);
        }

        /// <summary>
        /// Fourteen bytes at 4846 (4839 + 7). StatusPaymentRequired reuses this exact range in its
        /// own slot.
        /// </summary>
        public static String cY()
        {
            return DecodedStrings[308] ?? Decode(308, 4846, 14);
        }

        public static String cy()
        {
            return DecodedStrings[309] ?? Decode(309, 4860, 17);
        }

        public static String cZ()
        {
            return DecodedStrings[310] ?? Decode(310, 4877, 36);
        }

        public static String cz()
        {
            return DecodedStrings[311] ?? Decode(311, 4913, 16);
        }

        /// <summary>
        /// Fifty-seven bytes at 4929, which is 4913 + 16 from cz.
        /// </summary>
        public static String DA()
        {
            return DecodedStrings[312] ?? Decode(312, 4929, 57);
        }

        public static String Da()
        {
            return DecodedStrings[313] ?? Decode(313, 4986, 40);
        }

        public static String DB()
        {
            return DecodedStrings[314] ?? Decode(314, 5026, 36);
        }

        public static String Db()
        {
            return DecodedStrings[315] ?? Decode(315, 5062, 14);
        }

        public static String DC()
        {
            return DecodedStrings[316] ?? Decode(316, 5076, 17);
        }

        public static String Dc()
        {
            return DecodedStrings[317] ?? Decode(317, 5093, 34);
        }

        /// <summary>
        /// Sixty-seven bytes at 5127, and Dd then reads another 67 bytes at 5194 = 5127 + 67. They
        /// are two adjacent entries of equal size.
        /// </summary>
        public static String DD()
        {
            return DecodedStrings[318] ?? Decode(318, 5127, 67);
        }

        public static String Dd()
        {
            return DecodedStrings[319] ?? Decode(319, 5194, 67);
        }

        public static String DE()
        {
            return DecodedStrings[320] ?? Decode(320, 5261, 19);
        }

        public static String De()
        {
            return DecodedStrings[321] ?? Decode(321, 5280, 16);
        }

        public static String DF()
        {
            return DecodedStrings[322] ?? Decode(322, 5296, 59);
        }

        public static String Df()
        {
            return DecodedStrings[323] ?? Decode(323, 5355, 9);
        }

        public static String DG()
        {
            return DecodedStrings[324] ?? Decode(324, 5364, 50);
        }

        public static String Dg()
        {
            return DecodedStrings[325] ?? Decode(325, 5414, 54);
        }

        public static String DH()
        {
            return DecodedStrings[326] ?? Decode(326, 5468, 44);
        }

        public static String Dh()
        {
            return DecodedStrings[327] ?? Decode(327, 5512, 7);
        }

        public static String DI()
        {
            return DecodedStrings[328] ?? Decode(328, 5519, 7);
        }

        public static String Di()
        {
            return DecodedStrings[329] ?? Decode(329, 5526, 35);
        }

        public static String DJ()
        {
            return DecodedStrings[330] ?? Decode(330, 5561, 42);
        }

        public static String Dj()
        {
            return DecodedStrings[331] ?? Decode(331, 5603, 28);
        }

        public static String DK()
        {
            return DecodedStrings[332] ?? Decode(332, 5631, 5);
        }

        /// <summary>
        /// Bytes 5636 to 5650 are also read by StatusPaymentPending, which passes the same offset
        /// 5636 and length 15 under slot 1914.
        /// </summary>
        public static String Dk()
        {
            return DecodedStrings[333] ?? Decode(333, 5636, 15);
        }

        /// <summary>
        /// Seventy-five bytes at 5651, which is 5636 + 15 from Dk. They end at 5725.
        /// </summary>
        public static String DL()
        {
            return DecodedStrings[334] ?? Decode(334, 5651, 75);
        }

        public static String Dl()
        {
            return DecodedStrings[335] ?? Decode(335, 5726, 8);
        }

        public static String DM()
        {
            return DecodedStrings[336] ?? Decode(336, 5734, 11);
        }

        public static String Dm()
        {
            return DecodedStrings[337] ?? Decode(337, 5745, 22);
        }

        public static String DN()
        {
            return DecodedStrings[338] ?? Decode(338, 5767, 24);
        }

        public static String Dn()
        {
            return DecodedStrings[339] ?? Decode(339, 5791, 11);
        }

        public static String DO()
        {
            return DecodedStrings[340] ?? Decode(340, 5802, 24);
        }

        public static String Do()
        {
            return DecodedStrings[341] ?? Decode(341, 5826, 5);
        }

        public static String DP()
        {
            return DecodedStrings[342] ?? Decode(342, 5831, 10);
        }

        public static String Dp()
        {
            return DecodedStrings[343] ?? Decode(343, 5841, 10);
        }

        public static String DQ()
        {
            return DecodedStrings[344] ?? Decode(344, 5851, 5);
        }

        public static String Dq()
        {
            return DecodedStrings[345] ?? Decode(345, 5856, 10);
        }

        public static String DR()
        {
            return DecodedStrings[346] ?? Decode(346, 5866, 9);
        }

        public static String Dr()
        {
            return DecodedStrings[347] ?? Decode(347, 5875, 9);
        }

        public static String DS()
        {
            return DecodedStrings[348] ?? Decode(348, 5884, 9);
        }

        public static String Ds()
        {
            return DecodedStrings[349] ?? Decode(349, 5893, 14);
        }

        public static String DT()
        {
            return DecodedStrings[350] ?? Decode(350, 5907, 14);
        }

        public static String Dt()
        {
            return DecodedStrings[351] ?? Decode(351, 5921, 12);
        }

        public static String DU()
        {
            return DecodedStrings[352] ?? Decode(352, 5933, 11);
        }

        /// <summary>
        /// The first large range: 7514 bytes from 5944 to 13457. It is decoded in one piece on the
        /// first call, and the string stays referenced by DecodedStrings[353] until Load replaces
        /// the cache. The next offset, 13458, is 5944 + 7514.
        /// </summary>
        public static String Du()
        {
            return DecodedStrings[353] ?? Decode(353, 5944, 7514);
        }

        /// <summary>
        /// Six bytes at 13458, the end of Du's large range.
        /// </summary>
        public static String DV()
        {
            return DecodedStrings[354] ?? Decode(354, 13458, 6);
        }

        public static String Dv()
        {
            return DecodedStrings[355] ?? Decode(355, 13464, 9);
        }

        public static String DW()
        {
            return DecodedStrings[356] ?? Decode(356, 13473, 16);
        }

        public static String Dw()
        {
            return DecodedStrings[357] ?? Decode(357, 13489, 5);
        }

        public static String DX()
        {
            return DecodedStrings[358] ?? Decode(358, 13494, 4);
        }

        public static String Dx()
        {
            return DecodedStrings[359] ?? Decode(359, 13498, 11);
        }

        public static String DY()
        {
            return DecodedStrings[360] ?? Decode(360, 13509, 19);
        }

        /// <summary>
        /// One hundred sixty-five bytes at 13528 (13509 + 19 from DY). They end at 13692, and DZ
        /// starts at 13693.
        /// </summary>
        public static String Dy()
        {
            return DecodedStrings[361] ?? Decode(361, 13528, 165);
        }

        /// <summary>
        /// Two thousand two hundred eighty-eight bytes at 13693. Dz resumes at 15981 = 13693 +
        /// 2288.
        /// </summary>
        public static String DZ()
        {
            return DecodedStrings[362] ?? Decode(362, 13693, 2288);
        }

        public static String Dz()
        {
            return DecodedStrings[363] ?? Decode(363, 15981, 17);
        }

        public static String dA()
        {
            return DecodedStrings[364] ?? Decode(364, 15998, 13);
        }

        public static String da()
        {
            return DecodedStrings[365] ?? Decode(365, 16011, 16);
        }

        public static String dB()
        {
            return DecodedStrings[366] ?? Decode(366, 16027, 18);
        }

        public static String db()
        {
            return DecodedStrings[367] ?? Decode(367, 16045, 7);
        }

        /// <summary>
        /// Five hundred ninety-two bytes at 16052 (16045 + 7 from db). They end at 16643, and dc
        /// starts at 16644.
        /// </summary>
        public static String dC()
        {
            return DecodedStrings[368] ?? Decode(368, 16052, 592);
        }

        public static String dc()
        {
            return DecodedStrings[369] ?? Decode(369, 16644, 10);
        }

        public static String dD()
        {
            return DecodedStrings[370] ?? Decode(370, 16654, 8);
        }

        /// <summary>
        /// Eight thousand seven hundred eighty-eight bytes at 16662. The first call decodes all of
        /// them at once, and dE's offset 25450 equals 16662 + 8788.
        /// </summary>
        public static String dd()
        {
            return DecodedStrings[371] ?? Decode(371, 16662, 8788);
        }

        public static String dE()
        {
            return DecodedStrings[372] ?? Decode(372, 25450, 7);
        }

        public static String de()
        {
            return DecodedStrings[373] ?? Decode(373, 25457, 31);
        }

        public static String dF()
        {
            return DecodedStrings[374] ?? Decode(374, 25488, 4);
        }

        public static String df()
        {
            return DecodedStrings[375] ?? Decode(375, 25492, 48);
        }

        public static String dG()
        {
            return DecodedStrings[376] ?? Decode(376, 25540, 13);
        }

        public static String dg()
        {
            return DecodedStrings[377] ?? Decode(377, 25553, 46);
        }

        public static String dH()
        {
            return DecodedStrings[378] ?? Decode(378, 25599, 10);
        }

        public static String dh()
        {
            return DecodedStrings[379] ?? Decode(379, 25609, 46);
        }

        public static String dI()
        {
            return DecodedStrings[380] ?? Decode(380, 25655, 5);
        }

        public static String di()
        {
            return DecodedStrings[381] ?? Decode(381, 25660, 15);
        }

        public static String dJ()
        {
            return DecodedStrings[382] ?? Decode(382, 25675, 16);
        }

        public static String dj()
        {
            return DecodedStrings[383] ?? Decode(383, 25691, 15);
        }

        public static String dK()
        {
            return DecodedStrings[384] ?? Decode(384, 25706, 13);
        }

        public static String dk()
        {
            return DecodedStrings[385] ?? Decode(385, 25719, 12);
        }

        public static String dL()
        {
            return DecodedStrings[386] ?? Decode(386, 25731, 7);
        }

        /// <summary>
        /// Seventy-four bytes at 25738 (25731 + 7 from dL), then dM's 80 bytes at 25812 and dm's
        /// 134 at 25892. Each of these offsets is the previous offset plus the previous length.
        /// </summary>
        public static String dl()
        {
            return DecodedStrings[387] ?? Decode(387, 25738, 74);
        }

        public static String dM()
        {
            return DecodedStrings[388] ?? Decode(388, 25812, 80);
        }

        /// <summary>
        /// One hundred thirty-four bytes at 25892, which is 25812 + 80. They end at 26025.
        /// </summary>
        public static String dm()
        {
            return DecodedStrings[389] ?? Decode(389, 25892, 134);
        }

        public static String dN()
        {
            return DecodedStrings[390] ?? Decode(390, 26026, 72);
        }

        public static String dn()
        {
            return DecodedStrings[391] ?? Decode(391, 26098, 69);
        }

        public static String dO()
        {
            return DecodedStrings[392] ?? Decode(392, 26167, 83);
        }

        public static String @do()
        {
            return DecodedStrings[393] ?? Decode(393, 26250, 72);
        }

        public static String dP()
        {
            return DecodedStrings[394] ?? Decode(394, 26322, 4);
        }

        public static String dp()
        {
            return DecodedStrings[395] ?? Decode(395, 26326, 39);
        }

        public static String dQ()
        {
            return DecodedStrings[396] ?? Decode(396, 26365, 43);
        }

        public static String dq()
        {
            return DecodedStrings[397] ?? Decode(397, 26408, 47);
        }

        public static String dR()
        {
            return DecodedStrings[398] ?? Decode(398, 26455, 51);
        }

        public static String dr()
        {
            return DecodedStrings[399] ?? Decode(399, 26506, 8);
        }

        public static String dS()
        {
            return DecodedStrings[400] ?? Decode(400, 26514, 5);
        }

        /// <summary>
        /// Twelve thousand two hundred twenty-four bytes at 26519 (26514 + 5 from dS), ending at
        /// 38742. dT starts at 38743.
        /// </summary>
        public static String ds()
        {
            return DecodedStrings[401] ?? Decode(401, 26519, 12224);
        }

        public static String dT()
        {
            return DecodedStrings[402] ?? Decode(402, 38743, 8);
        }

        public static String dt()
        {
            return DecodedStrings[403] ?? Decode(403, 38751, 20);
        }

        public static String dU()
        {
            return DecodedStrings[404] ?? Decode(404, 38771, 21);
        }

        public static String du()
        {
            return DecodedStrings[405] ?? Decode(405, 38792, 10);
        }

        public static String dV()
        {
            return DecodedStrings[406] ?? Decode(406, 38802, 10);
        }

        public static String dv()
        {
            return DecodedStrings[407] ?? Decode(407, 38812, 47);
        }

        public static String dW()
        {
            return DecodedStrings[408] ?? Decode(408, 38859, 4);
        }

        /// <summary>
        /// Four thousand three hundred ninety-nine bytes at 38863 (38859 + 4 from dW). The next
        /// offset, 43262, is 38863 + 4399.
        /// </summary>
        public static String dw()
        {
            return DecodedStrings[409] ?? Decode(409, 38863, 4399);
        }

        public static String dX()
        {
            return DecodedStrings[410] ?? Decode(410, 43262, 56);
        }

        public static String dx()
        {
            return DecodedStrings[411] ?? Decode(411, 43318, 34);
        }

        public static String dY()
        {
            return DecodedStrings[412] ?? Decode(412, 43352, 53);
        }

        public static String dy()
        {
            return DecodedStrings[413] ?? Decode(413, 43405, 60);
        }

        public static String dZ()
        {
            return DecodedStrings[414] ?? Decode(414, 43465, 9);
        }

        public static String dz()
        {
            return DecodedStrings[415] ?? Decode(415, 43474, 35);
        }

        public static String EA()
        {
            return DecodedStrings[416] ?? Decode(416, 43509, 10);
        }

        /// <summary>
        /// Seven thousand two hundred eighty bytes at 43519, which is 43509 + 10 from EA. EB
        /// resumes at 50799.
        /// </summary>
        public static String Ea()
        {
            return DecodedStrings[417] ?? Decode(417, 43519, 7280);
        }

        public static String EB()
        {
            return DecodedStrings[418] ?? Decode(418, 50799, 15);
        }

        /// <summary>
        /// The largest range in the table: 42910 bytes from 50814, which is 50799 + 15, to 93723.
        /// The whole range becomes one string; there is no partial read. EC begins at 93724.
        /// </summary>
        public static String Eb()
        {
            return DecodedStrings[419] ?? Decode(419, 50814, 42910);
        }

        public static String EC()
        {
            return DecodedStrings[420] ?? Decode(420, 93724, 47);
        }

        public static String Ec()
        {
            return DecodedStrings[421] ?? Decode(421, 93771, 86);
        }

        public static String ED()
        {
            return DecodedStrings[422] ?? Decode(422, 93857, 32);
        }

        public static String Ed()
        {
            return DecodedStrings[423] ?? Decode(423, 93889, 30);
        }

        public static String EE()
        {
            return DecodedStrings[424] ?? Decode(424, 93919, 52);
        }

        public static String Ee()
        {
            return DecodedStrings[425] ?? Decode(425, 93971, 13);
        }

        /// <summary>
        /// Twenty-three thousand nine hundred thirty-two bytes at 93984 (93971 + 13 from Ee). Ef
        /// starts at 117916 = 93984 + 23932.
        /// </summary>
        public static String EF()
        {
            return DecodedStrings[426] ?? Decode(426, 93984, 23932);
        }

        public static String Ef()
        {
            return DecodedStrings[427] ?? Decode(427, 117916, 10);
        }

        /// <summary>
        /// Two hundred two bytes at 117926 (117916 + 10). They end at 118127.
        /// </summary>
        public static String EG()
        {
            return DecodedStrings[428] ?? Decode(428, 117926, 202);
        }

        public static String Eg()
        {
            return DecodedStrings[429] ?? Decode(429, 118128, 42);
        }

        public static String EH()
        {
            return DecodedStrings[430] ?? Decode(430, 118170, 5);
        }

        public static String Eh()
        {
            return DecodedStrings[431] ?? Decode(431, 118175, 3);
        }

        public static String EI()
        {
            return DecodedStrings[432] ?? Decode(432, 118178, 4);
        }

        public static String Ei()
        {
            return DecodedStrings[433] ?? Decode(433, 118182, 6);
        }

        /// <summary>
        /// Five thousand two hundred ninety-one bytes at 118188 (118182 + 6 from Ei). They end at
        /// 123478, and Ej starts at 123479.
        /// </summary>
        public static String EJ()
        {
            return DecodedStrings[434] ?? Decode(434, 118188, 5291);
        }

        public static String Ej()
        {
            return DecodedStrings[435] ?? Decode(435, 123479, 10);
        }

        public static String EK()
        {
            return DecodedStrings[436] ?? Decode(436, 123489, 10);
        }

        public static String Ek()
        {
            return DecodedStrings[437] ?? Decode(437, 123499, 9);
        }

        public static String EL()
        {
            return DecodedStrings[438] ?? Decode(438, 123508, 9);
        }

        public static String El()
        {
            return DecodedStrings[439] ?? Decode(439, 123517, 10);
        }

        public static String EM()
        {
            return DecodedStrings[440] ?? Decode(440, 123527, 4);
        }

        public static String Em()
        {
            return DecodedStrings[441] ?? Decode(441, 123531, 6);
        }

        public static String EN()
        {
            return DecodedStrings[442] ?? Decode(442, 123537, 8);
        }

        public static String En()
        {
            return DecodedStrings[443] ?? Decode(443, 123545, 14);
        }

        public static String EO()
        {
            return DecodedStrings[444] ?? Decode(444, 123559, 18);
        }

        public static String Eo()
        {
            return DecodedStrings[445] ?? Decode(445, 123577, 13);
        }

        public static String EP()
        {
            return DecodedStrings[446] ?? Decode(446, 123590, 11);
        }

        public static String Ep()
        {
            return DecodedStrings[447] ?? Decode(447, 123601, 11);
        }

        public static String EQ()
        {
            return DecodedStrings[448] ?? Decode(448, 123612, 19);
        }

        public static String Eq()
        {
            return DecodedStrings[449] ?? Decode(449, 123631, 11);
        }

        public static String ER()
        {
            return DecodedStrings[450] ?? Decode(450, 123642, 9);
        }

        public static String Er()
        {
            return DecodedStrings[451] ?? Decode(451, 123651, 7);
        }

        public static String ES()
        {
            return DecodedStrings[452] ?? Decode(452, 123658, 15);
        }

        public static String Es()
        {
            return DecodedStrings[453] ?? Decode(453, 123673, 10);
        }

        public static String ET()
        {
            return DecodedStrings[454] ?? Decode(454, 123683, 13);
        }

        /// <summary>
        /// Three consecutive two-byte ranges start here: Et at 123696, EU at 123698 and Eu at
        /// 123700. Each starts two bytes after the previous one.
        /// </summary>
        public static String Et()
        {
            return DecodedStrings[455] ?? Decode(455, 123696, 2);
        }

        public static String EU()
        {
            return DecodedStrings[456] ?? Decode(456, 123698, 2);
        }

        public static String Eu()
        {
            return DecodedStrings[457] ?? Decode(457, 123700, 2);
        }

        public static String EV()
        {
            return DecodedStrings[458] ?? Decode(458, 123702, 8);
        }

        public static String Ev()
        {
            return DecodedStrings[459] ?? Decode(459, 123710, 20);
        }

        public static String EW()
        {
            return DecodedStrings[460] ?? Decode(460, 123730, 12);
        }

        public static String Ew()
        {
            return DecodedStrings[461] ?? Decode(461, 123742, 14);
        }

        public static String EX()
        {
            return DecodedStrings[462] ?? Decode(462, 123756, 19);
        }

        public static String Ex()
        {
            return DecodedStrings[463] ?? Decode(463, 123775, 20);
        }

        public static String EY()
        {
            return DecodedStrings[464] ?? Decode(464, 123795, 14);
        }

        public static String Ey()
        {
            return DecodedStrings[465] ?? Decode(465, 123809, 3);
        }

        public static String EZ()
        {
            return DecodedStrings[466] ?? Decode(466, 123812, 39);
        }

        public static String Ez()
        {
            return DecodedStrings[467] ?? Decode(467, 123851, 10);
        }

        public static String eA()
        {
            return DecodedStrings[468] ?? Decode(468, 123861, 8);
        }

        public static String ea()
        {
            return DecodedStrings[469] ?? Decode(469, 123869, 10);
        }

        public static String eB()
        {
            return DecodedStrings[470] ?? Decode(470, 123879, 10);
        }

        public static String eb()
        {
            return DecodedStrings[471] ?? Decode(471, 123889, 7);
        }

        public static String eC()
        {
            return DecodedStrings[472] ?? Decode(472, 123896, 7);
        }

        public static String ec()
        {
            return DecodedStrings[473] ?? Decode(473, 123903, 13);
        }

        /// <summary>
        /// Bytes 123916 to 123932 are also read by CaptionTag, which passes the same offset and
        /// length under slot 1812. The two accessors decode and cache separately, so editing this
        /// entry changes both.
        /// </summary>
        public static String eD()
        {
            return DecodedStrings[474] ?? Decode(474, 123916, 17);
        }

        public static String ed()
        {
            return DecodedStrings[475] ?? Decode(475, 123933, 4);
        }

        public static String eE()
        {
            return DecodedStrings[476] ?? Decode(476, 123937, 6);
        }

        public static String ee()
        {
            return DecodedStrings[477] ?? Decode(477, 123943, 3);
        }

        public static String eF()
        {
            return DecodedStrings[478] ?? Decode(478, 123946, 4);
        }

        public static String ef()
        {
            return DecodedStrings[479] ?? Decode(479, 123950, 4);
        }

        public static String eG()
        {
            return DecodedStrings[480] ?? Decode(480, 123954, 18);
        }

        public static String eg()
        {
            return DecodedStrings[481] ?? Decode(481, 123972, 6);
        }

        public static String eH()
        {
            return DecodedStrings[482] ?? Decode(482, 123978, 19);
        }

        /// <summary>
        /// Seventeen bytes at 123997 (123978 + 19 from eH). FieldTag reads this exact range into
        /// its own slot 1814.
        /// </summary>
        public static String eh()
        {
            return DecodedStrings[483] ?? Decode(483, 123997, 17);
        }

        public static String eI()
        {
            return DecodedStrings[484] ?? Decode(484, 124014, 12);
        }

        public static String ei()
        {
            return DecodedStrings[485] ?? Decode(485, 124026, 14);
        }

        public static String eJ()
        {
            return DecodedStrings[486] ?? Decode(486, 124040, 9);
        }

        public static String ej()
        {
            return DecodedStrings[487] ?? Decode(487, 124049, 14);
        }

        public static String eK()
        {
            return DecodedStrings[488] ?? Decode(488, 124063, 11);
        }

        /// <summary>
        /// Seven bytes at 124074 (124063 + 11 from eK). HintTag passes 124074 and 7 as well, so
        /// both accessors share one listing entry.
        /// </summary>
        public static String ek()
        {
            return DecodedStrings[489] ?? Decode(489, 124074, 7);
        }

        /// <summary>
        /// Twelve bytes at 124081, which is 124074 + 7. AccentTag reads the same range into slot
        /// 1837.
        /// </summary>
        public static String eL()
        {
            return DecodedStrings[490] ?? Decode(490, 124081, 12);
        }

        public static String el()
        {
            return DecodedStrings[491] ?? Decode(491, 124093, 11);
        }

        public static String eM()
        {
            return DecodedStrings[492] ?? Decode(492, 124104, 13);
        }

        public static String em()
        {
            return DecodedStrings[493] ?? Decode(493, 124117, 14);
        }

        public static String eN()
        {
            return DecodedStrings[494] ?? Decode(494, 124131, 14);
        }

        public static String en()
        {
            return DecodedStrings[495] ?? Decode(495, 124145, 8);
        }

        public static String eO()
        {
            return DecodedStrings[496] ?? Decode(496, 124153, 6);
        }

        public static String eo()
        {
            return DecodedStrings[497] ?? Decode(497, 124159, 9);
        }

        public static String eP()
        {
            return DecodedStrings[498] ?? Decode(498, 124168, 4);
        }

        public static String ep()
        {
            return DecodedStrings[499] ?? Decode(499, 124172, 7);
        }

        public static String eQ()
        {
            return DecodedStrings[500] ?? Decode(500, 124179, 15);
        }

        public static String eq()
        {
            return DecodedStrings[501] ?? Decode(501, 124194, 11);
        }

        public static String eR()
        {
            return DecodedStrings[502] ?? Decode(502, 124205, 14);
        }

        public static String er()
        {
            return DecodedStrings[503] ?? Decode(503, 124219, 9);
        }

        public static String eS()
        {
            return DecodedStrings[504] ?? Decode(504, 124228, 12);
        }

        public static String es()
        {
            return DecodedStrings[505] ?? Decode(505, 124240, 16);
        }

        public static String eT()
        {
            return DecodedStrings[506] ?? Decode(506, 124256, 10);
        }

        public static String et()
        {
            return DecodedStrings[507] ?? Decode(507, 124266, 8);
        }

        public static String eU()
        {
            return DecodedStrings[508] ?? Decode(508, 124274, 16);
        }

        public static String eu()
        {
            return DecodedStrings[509] ?? Decode(509, 124290, 13);
        }

        public static String eV()
        {
            return DecodedStrings[510] ?? Decode(510, 124303, 9);
        }

        public static String ev()
        {
            return DecodedStrings[511] ?? Decode(511, 124312, 12);
        }

        public static String eW()
        {
            return DecodedStrings[512] ?? Decode(512, 124324, 13);
        }

        public static String ew()
        {
            return DecodedStrings[513] ?? Decode(513, 124337, 7);
        }

        public static String eX()
        {
            return DecodedStrings[514] ?? Decode(514, 124344, 4);
        }

        public static String ex()
        {
            return DecodedStrings[515] ?? Decode(515, 124348, 6);
        }

        public static String eY()
        {
            return DecodedStrings[516] ?? Decode(516, 124354, 5);
        }

        public static String ey()
        {
            return DecodedStrings[517] ?? Decode(517, 124359, 5);
        }

        public static String eZ()
        {
            return DecodedStrings[518] ?? Decode(518, 124364, 4);
        }

        public static String ez()
        {
            return DecodedStrings[519] ?? Decode(519, 124368, 12);
        }

        /// <summary>
        /// One hundred seventy-six bytes at 124380 (124368 + 12 from ez). They end at 124555, and
        /// Fa starts at 124556.
        /// </summary>
        public static String FA()
        {
            return DecodedStrings[520] ?? Decode(520, 124380, 176);
        }

        public static String Fa()
        {
            return DecodedStrings[521] ?? Decode(521, 124556, 17);
        }

        public static String FB()
        {
            return DecodedStrings[522] ?? Decode(522, 124573, 23);
        }

        public static String Fb()
        {
            return DecodedStrings[523] ?? Decode(523, 124596, 14);
        }

        public static String FC()
        {
            return DecodedStrings[524] ?? Decode(524, 124610, 13);
        }

        public static String Fc()
        {
            return DecodedStrings[525] ?? Decode(525, 124623, 7);
        }

        public static String FD()
        {
            return DecodedStrings[526] ?? Decode(526, 124630, 8);
        }

        public static String Fd()
        {
            return DecodedStrings[527] ?? Decode(527, 124638, 8);
        }

        public static String FE()
        {
            return DecodedStrings[528] ?? Decode(528, 124646, 4);
        }

        public static String Fe()
        {
            return DecodedStrings[529] ?? Decode(529, 124650, 9);
        }

        /// <summary>
        /// One byte at 124659 (124650 + 9 from Fe).
        /// </summary>
        public static String FF()
        {
            return DecodedStrings[530] ?? Decode(530, 124659, 1);
        }

        public static String Ff()
        {
            return DecodedStrings[531] ?? Decode(531, 124660, 10);
        }

        public static String FG()
        {
            return DecodedStrings[532] ?? Decode(532, 124670, 2);
        }

        public static String Fg()
        {
            return DecodedStrings[533] ?? Decode(533, 124672, 22);
        }

        /// <summary>
        /// Eighty-one bytes at 124694, which is 124672 + 22 from Fg.
        /// </summary>
        public static String FH()
        {
            return DecodedStrings[534] ?? Decode(534, 124694, 81);
        }

        public static String Fh()
        {
            return DecodedStrings[535] ?? Decode(535, 124775, 28);
        }

        public static String FI()
        {
            return DecodedStrings[536] ?? Decode(536, 124803, 37);
        }

        public static String Fi()
        {
            return DecodedStrings[537] ?? Decode(537, 124840, 32);
        }

        public static String FJ()
        {
            return DecodedStrings[538] ?? Decode(538, 124872, 53);
        }

        public static String Fj()
        {
            return DecodedStrings[539] ?? Decode(539, 124925, 16);
        }

        public static String FK()
        {
            return DecodedStrings[540] ?? Decode(540, 124941, 27);
        }

        public static String Fk()
        {
            return DecodedStrings[541] ?? Decode(541, 124968, 47);
        }

        public static String FL()
        {
            return DecodedStrings[542] ?? Decode(542, 125015, 7);
        }

        public static String Fl()
        {
            return DecodedStrings[543] ?? Decode(543, 125022, 6);
        }

        public static String FM()
        {
            return DecodedStrings[544] ?? Decode(544, 125028, 14);
        }

        public static String Fm()
        {
            return DecodedStrings[545] ?? Decode(545, 125042, 17);
        }

        public static String FN()
        {
            return DecodedStrings[546] ?? Decode(546, 125059, 8);
        }

        public static String Fn()
        {
            return DecodedStrings[547] ?? Decode(547, 125067, 15);
        }

        public static String FO()
        {
            return DecodedStrings[548] ?? Decode(548, 125082, 25);
        }

        public static String Fo()
        {
            return DecodedStrings[549] ?? Decode(549, 125107, 35);
        }

        public static String FP()
        {
            return DecodedStrings[550] ?? Decode(550, 125142, 42);
        }

        public static String Fp()
        {
            return DecodedStrings[551] ?? Decode(551, 125184, 22);
        }

        public static String FQ()
        {
            return DecodedStrings[552] ?? Decode(552, 125206, 31);
        }

        public static String Fq()
        {
            return DecodedStrings[553] ?? Decode(553, 125237, 26);
        }

        public static String FR()
        {
            return DecodedStrings[554] ?? Decode(554, 125263, 30);
        }

        public static String Fr()
        {
            return DecodedStrings[555] ?? Decode(555, 125293, 8);
        }

        public static String FS()
        {
            return DecodedStrings[556] ?? Decode(556, 125301, 10);
        }

        public static String Fs()
        {
            return DecodedStrings[557] ?? Decode(557, 125311, 4);
        }

        public static String FT()
        {
            return DecodedStrings[558] ?? Decode(558, 125315, 8);
        }

        public static String Ft()
        {
            return DecodedStrings[559] ?? Decode(559, 125323, 1);
        }

        public static String FU()
        {
            return DecodedStrings[560] ?? Decode(560, 125324, 30);
        }

        public static String Fu()
        {
            return DecodedStrings[561] ?? Decode(561, 125354, 17);
        }

        public static String FV()
        {
            return DecodedStrings[562] ?? Decode(562, 125371, 12);
        }

        public static String Fv()
        {
            return DecodedStrings[563] ?? Decode(563, 125383, 24);
        }

        public static String FW()
        {
            return DecodedStrings[564] ?? Decode(564, 125407, 29);
        }

        public static String Fw()
        {
            return DecodedStrings[565] ?? Decode(565, 125436, 11);
        }

        public static String FX()
        {
            return DecodedStrings[566] ?? Decode(566, 125447, 1);
        }

        public static String Fx()
        {
            return DecodedStrings[567] ?? Decode(567, 125448, 7);
        }

        /// <summary>
        /// The first of nine three-byte ranges in a row: FY at 125455, then Fy, FZ, Fz, fA, fa, fB,
        /// fb and fC. Each starts three bytes after the previous one, ending with fC at 125479.
        /// </summary>
        public static String FY()
        {
            return DecodedStrings[568] ?? Decode(568, 125455, 3);
        }

        public static String Fy()
        {
            return DecodedStrings[569] ?? Decode(569, 125458, 3);
        }

        public static String FZ()
        {
            return DecodedStrings[570] ?? Decode(570, 125461, 3);
        }

        public static String Fz()
        {
            return DecodedStrings[571] ?? Decode(571, 125464, 3);
        }

        public static String fA()
        {
            return DecodedStrings[572] ?? Decode(572, 125467, 3);
        }

        public static String fa()
        {
            return DecodedStrings[573] ?? Decode(573, 125470, 3);
        }

        public static String fB()
        {
            return DecodedStrings[574] ?? Decode(574, 125473, 3);
        }

        public static String fb()
        {
            return DecodedStrings[575] ?? Decode(575, 125476, 3);
        }

        public static String fC()
        {
            return DecodedStrings[576] ?? Decode(576, 125479, 3);
        }

        /// <summary>
        /// Eleven bytes at 125482, which is 125479 + 3 from fC, closing the run of three-byte
        /// ranges.
        /// </summary>
        public static String fc()
        {
            return DecodedStrings[577] ?? Decode(577, 125482, 11);
        }

        public static String fD()
        {
            return DecodedStrings[578] ?? Decode(578, 125493, 1);
        }

        public static String fd()
        {
            return DecodedStrings[579] ?? Decode(579, 125494, 7);
        }

        public static String fE()
        {
            return DecodedStrings[580] ?? Decode(580, 125501, 13);
        }

        public static String fe()
        {
            return DecodedStrings[581] ?? Decode(581, 125514, 8);
        }

        public static String fF()
        {
            return DecodedStrings[582] ?? Decode(582, 125522, 9);
        }

        public static String ff()
        {
            return DecodedStrings[583] ?? Decode(583, 125531, 12);
        }

        public static String fG()
        {
            return DecodedStrings[584] ?? Decode(584, 125543, 9);
        }

        public static String fg()
        {
            return DecodedStrings[585] ?? Decode(585, 125552, 10);
        }

        public static String fH()
        {
            return DecodedStrings[586] ?? Decode(586, 125562, 10);
        }

        public static String fh()
        {
            return DecodedStrings[587] ?? Decode(587, 125572, 12);
        }

        public static String fI()
        {
            return DecodedStrings[588] ?? Decode(588, 125584, 16);
        }

        public static String fi()
        {
            return DecodedStrings[589] ?? Decode(589, 125600, 15);
        }

        public static String fJ()
        {
            return DecodedStrings[590] ?? Decode(590, 125615, 11);
        }

        public static String fj()
        {
            return DecodedStrings[591] ?? Decode(591, 125626, 12);
        }

        public static String fK()
        {
            return DecodedStrings[592] ?? Decode(592, 125638, 5);
        }

        public static String fk()
        {
            return DecodedStrings[593] ?? Decode(593, 125643, 22);
        }

        /// <summary>
        /// Two bytes at 125665 (125643 + 22 from fk), followed directly by fl's two bytes at
        /// 125667.
        /// </summary>
        public static String fL()
        {
            return DecodedStrings[594] ?? Decode(594, 125665, 2);
        }

        public static String fl()
        {
            return DecodedStrings[595] ?? Decode(595, 125667, 2);
        }

        public static String fM()
        {
            return DecodedStrings[596] ?? Decode(596, 125669, 24);
        }

        public static String fm()
        {
            return DecodedStrings[597] ?? Decode(597, 125693, 11);
        }

        public static String fN()
        {
            return DecodedStrings[598] ?? Decode(598, 125704, 13);
        }

        public static String fn()
        {
            return DecodedStrings[599] ?? Decode(599, 125717, 12);
        }

        public static String fO()
        {
            return DecodedStrings[600] ?? Decode(600, 125729, 5);
        }

        public static String fo()
        {
            return DecodedStrings[601] ?? Decode(601, 125734, 12);
        }

        public static String fP()
        {
            return DecodedStrings[602] ?? Decode(602, 125746, 16);
        }

        public static String fp()
        {
            return DecodedStrings[603] ?? Decode(603, 125762, 14);
        }

        public static String fQ()
        {
            return DecodedStrings[604] ?? Decode(604, 125776, 17);
        }

        public static String fq()
        {
            return DecodedStrings[605] ?? Decode(605, 125793, 16);
        }

        public static String fR()
        {
            return DecodedStrings[606] ?? Decode(606, 125809, 16);
        }

        public static String fr()
        {
            return DecodedStrings[607] ?? Decode(607, 125825, 13);
        }

        public static String fS()
        {
            return DecodedStrings[608] ?? Decode(608, 125838, 6);
        }

        public static String fs()
        {
            return DecodedStrings[609] ?? Decode(609, 125844, 1);
        }

        public static String fT()
        {
            return DecodedStrings[610] ?? Decode(610, 125845, 22);
        }

        public static String ft()
        {
            return DecodedStrings[611] ?? Decode(611, 125867, 35);
        }

        public static String fU()
        {
            return DecodedStrings[612] ?? Decode(612, 125902, 15);
        }

        public static String fu()
        {
            return DecodedStrings[613] ?? Decode(613, 125917, 25);
        }

        public static String fV()
        {
            return DecodedStrings[614] ?? Decode(614, 125942, 43);
        }

        public static String fv()
        {
            return DecodedStrings[615] ?? Decode(615, 125985, 27);
        }

        public static String fW()
        {
            return DecodedStrings[616] ?? Decode(616, 126012, 19);
        }

        public static String fw()
        {
            return DecodedStrings[617] ?? Decode(617, 126031, 3);
        }

        public static String fX()
        {
            return DecodedStrings[618] ?? Decode(618, 126034, 2);
        }

        public static String fx()
        {
            return DecodedStrings[619] ?? Decode(619, 126036, 9);
        }

        public static String fY()
        {
            return DecodedStrings[620] ?? Decode(620, 126045, 5);
        }

        public static String fy()
        {
            return DecodedStrings[621] ?? Decode(621, 126050, 1);
        }

        public static String fZ()
        {
            return DecodedStrings[622] ?? Decode(622, 126051, 13);
        }

        public static String fz()
        {
            return DecodedStrings[623] ?? Decode(623, 126064, 8);
        }

        public static String GA()
        {
            return DecodedStrings[624] ?? Decode(624, 126072, 27);
        }

        public static String Ga()
        {
            return DecodedStrings[625] ?? Decode(625, 126099, 11);
        }

        public static String GB()
        {
            return DecodedStrings[626] ?? Decode(626, 126110, 19);
        }

        public static String Gb()
        {
            return DecodedStrings[627] ?? Decode(627, 126129, 6);
        }

        public static String GC()
        {
            return DecodedStrings[628] ?? Decode(628, 126135, 6);
        }

        public static String Gc()
        {
            return DecodedStrings[629] ?? Decode(629, 126141, 35);
        }

        public static String GD()
        {
            return DecodedStrings[630] ?? Decode(630, 126176, 19);
        }

        public static String Gd()
        {
            return DecodedStrings[631] ?? Decode(631, 126195, 50);
        }

        public static String GE()
        {
            return DecodedStrings[632] ?? Decode(632, 126245, 33);
        }

        public static String Ge()
        {
            return DecodedStrings[633] ?? Decode(633, 126278, 70);
        }

        public static String GF()
        {
            return DecodedStrings[634] ?? Decode(634, 126348, 10);
        }

        public static String Gf()
        {
            return DecodedStrings[635] ?? Decode(635, 126358, 8);
        }

        public static String GG()
        {
            return DecodedStrings[636] ?? Decode(636, 126366, 57);
        }

        public static String Gg()
        {
            return DecodedStrings[637] ?? Decode(637, 126423, 28);
        }

        public static String GH()
        {
            return DecodedStrings[638] ?? Decode(638, 126451, 8);
        }

        public static String Gh()
        {
            return DecodedStrings[639] ?? Decode(639, 126459, 7);
        }

        public static String GI()
        {
            return DecodedStrings[640] ?? Decode(640, 126466, 9);
        }

        public static String Gi()
        {
            return DecodedStrings[641] ?? Decode(641, 126475, 8);
        }

        public static String GJ()
        {
            return DecodedStrings[642] ?? Decode(642, 126483, 45);
        }

        public static String Gj()
        {
            return DecodedStrings[643] ?? Decode(643, 126528, 27);
        }

        /// <summary>
        /// Eighty-six bytes at 126555 (126528 + 27 from Gj). They end at 126640.
        /// </summary>
        public static String GK()
        {
            return DecodedStrings[644] ?? Decode(644, 126555, 86);
        }

        public static String Gk()
        {
            return DecodedStrings[645] ?? Decode(645, 126641, 62);
        }

        public static String GL()
        {
            return DecodedStrings[646] ?? Decode(646, 126703, 49);
        }

        public static String Gl()
        {
            return DecodedStrings[647] ?? Decode(647, 126752, 14);
        }

        public static String GM()
        {
            return DecodedStrings[648] ?? Decode(648, 126766, 68);
        }

        public static String Gm()
        {
            return DecodedStrings[649] ?? Decode(649, 126834, 46);
        }

        public static String GN()
        {
            return DecodedStrings[650] ?? Decode(650, 126880, 22);
        }

        /// <summary>
        /// Eighty-eight bytes at 126902, which is 126880 + 22 from GN.
        /// </summary>
        public static String Gn()
        {
            return DecodedStrings[651] ?? Decode(651, 126902, 88);
        }

        public static String GO()
        {
            return DecodedStrings[652] ?? Decode(652, 126990, 15);
        }

        public static String Go()
        {
            return DecodedStrings[653] ?? Decode(653, 127005, 14);
        }

        public static String GP()
        {
            return DecodedStrings[654] ?? Decode(654, 127019, 61);
        }

        public static String Gp()
        {
            return DecodedStrings[655] ?? Decode(655, 127080, 59);
        }

        public static String GQ()
        {
            return DecodedStrings[656] ?? Decode(656, 127139, 33);
        }

        public static String Gq()
        {
            return DecodedStrings[657] ?? Decode(657, 127172, 2);
        }

        public static String GR()
        {
            return DecodedStrings[658] ?? Decode(658, 127174, 10);
        }

        public static String Gr()
        {
            return DecodedStrings[659] ?? Decode(659, 127184, 9);
        }

        public static String GS()
        {
            return DecodedStrings[660] ?? Decode(660, 127193, 64);
        }

        public static String Gs()
        {
            return DecodedStrings[661] ?? Decode(661, 127257, 76);
        }

        public static String GT()
        {
            return DecodedStrings[662] ?? Decode(662, 127333, 6);
        }

        public static String Gt()
        {
            return DecodedStrings[663] ?? Decode(663, 127339, 4);
        }

        public static String GU()
        {
            return DecodedStrings[664] ?? Decode(664, 127343, 6);
        }

        public static String Gu()
        {
            return DecodedStrings[665] ?? Decode(665, 127349, 32);
        }

        public static String GV()
        {
            return DecodedStrings[666] ?? Decode(666, 127381, 40);
        }

        public static String Gv()
        {
            return DecodedStrings[667] ?? Decode(667, 127421, 5);
        }

        public static String GW()
        {
            return DecodedStrings[668] ?? Decode(668, 127426, 7);
        }

        public static String Gw()
        {
            return DecodedStrings[669] ?? Decode(669, 127433, 52);
        }

        public static String GX()
        {
            return DecodedStrings[670] ?? Decode(670, 127485, 26);
        }

        public static String Gx()
        {
            return DecodedStrings[671] ?? Decode(671, 127511, 24);
        }

        public static String GY()
        {
            return DecodedStrings[672] ?? Decode(672, 127535, 23);
        }

        public static String Gy()
        {
            return DecodedStrings[673] ?? Decode(673, 127558, 31);
        }

        public static String GZ()
        {
            return DecodedStrings[674] ?? Decode(674, 127589, 2);
        }

        public static String Gz()
        {
            return DecodedStrings[675] ?? Decode(675, 127591, 9);
        }

        public static String gA()
        {
            return DecodedStrings[676] ?? Decode(676, 127600, 3);
        }

        public static String ga()
        {
            return DecodedStrings[677] ?? Decode(677, 127603, 4);
        }

        public static String gB()
        {
            return DecodedStrings[678] ?? Decode(678, 127607, 5);
        }

        public static String gb()
        {
            return DecodedStrings[679] ?? Decode(679, 127612, 4);
        }

        public static String gC()
        {
            return DecodedStrings[680] ?? Decode(680, 127616, 6);
        }

        public static String gc()
        {
            return DecodedStrings[681] ?? Decode(681, 127622, 5);
        }

        public static String gD()
        {
            return DecodedStrings[682] ?? Decode(682, 127627, 6);
        }

        public static String gd()
        {
            return DecodedStrings[683] ?? Decode(683, 127633, 4);
        }

        public static String gE()
        {
            return DecodedStrings[684] ?? Decode(684, 127637, 10);
        }

        public static String ge()
        {
            return DecodedStrings[685] ?? Decode(685, 127647, 12);
        }

        public static String gF()
        {
            return DecodedStrings[686] ?? Decode(686, 127659, 20);
        }

        public static String gf()
        {
            return DecodedStrings[687] ?? Decode(687, 127679, 20);
        }

        public static String gG()
        {
            return DecodedStrings[688] ?? Decode(688, 127699, 13);
        }

        public static String gg()
        {
            return DecodedStrings[689] ?? Decode(689, 127712, 10);
        }

        public static String gH()
        {
            return DecodedStrings[690] ?? Decode(690, 127722, 10);
        }

        public static String gh()
        {
            return DecodedStrings[691] ?? Decode(691, 127732, 34);
        }

        public static String gI()
        {
            return DecodedStrings[692] ?? Decode(692, 127766, 2);
        }

        public static String gi()
        {
            return DecodedStrings[693] ?? Decode(693, 127768, 11);
        }

        public static String gJ()
        {
            return DecodedStrings[694] ?? Decode(694, 127779, 59);
        }

        public static String gj()
        {
            return DecodedStrings[695] ?? Decode(695, 127838, 14);
        }

        public static String gK()
        {
            return DecodedStrings[696] ?? Decode(696, 127852, 11);
        }

        public static String gk()
        {
            return DecodedStrings[697] ?? Decode(697, 127863, 19);
        }

        public static String gL()
        {
            return DecodedStrings[698] ?? Decode(698, 127882, 3);
        }

        public static String gl()
        {
            return DecodedStrings[699] ?? Decode(699, 127885, 12);
        }

        public static String gM()
        {
            return DecodedStrings[700] ?? Decode(700, 127897, 6);
        }

        public static String gm()
        {
            return DecodedStrings[701] ?? Decode(701, 127903, 2);
        }

        public static String gN()
        {
            return DecodedStrings[702] ?? Decode(702, 127905, 10);
        }

        public static String gn()
        {
            return DecodedStrings[703] ?? Decode(703, 127915, 10);
        }

        public static String gO()
        {
            return DecodedStrings[704] ?? Decode(704, 127925, 5);
        }

        public static String go()
        {
            return DecodedStrings[705] ?? Decode(705, 127930, 6);
        }

        public static String gP()
        {
            return DecodedStrings[706] ?? Decode(706, 127936, 40);
        }

        public static String gp()
        {
            return DecodedStrings[707] ?? Decode(707, 127976, 47);
        }

        public static String gQ()
        {
            return DecodedStrings[708] ?? Decode(708, 128023, 59);
        }

        public static String gq()
        {
            return DecodedStrings[709] ?? Decode(709, 128082, 23);
        }

        /// <summary>
        /// One hundred thirteen bytes at 128105 (128082 + 23 from gq). gr starts at 128218.
        /// </summary>
        public static String gR()
        {
            return DecodedStrings[710] ?? Decode(710, 128105, 113);
        }

        public static String gr()
        {
            return DecodedStrings[711] ?? Decode(711, 128218, 41);
        }

        /// <summary>
        /// Forty-two bytes at 128259, followed by gs and gT at 42 bytes each, at 128301 and 128343.
        /// gt then reads 43 bytes from 128385. Each offset adds the previous 42.
        /// </summary>
        public static String gS()
        {
            return DecodedStrings[712] ?? Decode(712, 128259, 42);
        }

        public static String gs()
        {
            return DecodedStrings[713] ?? Decode(713, 128301, 42);
        }

        public static String gT()
        {
            return DecodedStrings[714] ?? Decode(714, 128343, 42);
        }

        public static String gt()
        {
            return DecodedStrings[715] ?? Decode(715, 128385, 43);
        }

        public static String gU()
        {
            return DecodedStrings[716] ?? Decode(716, 128428, 8);
        }

        public static String gu()
        {
            return DecodedStrings[717] ?? Decode(717, 128436, 12);
        }

        /// <summary>
        /// Four fourteen-byte ranges follow in a row: gV at 128448, gv at 128462, gW at 128476 and
        /// gw at 128490.
        /// </summary>
        public static String gV()
        {
            return DecodedStrings[718] ?? Decode(718, 128448, 14);
        }

        public static String gv()
        {
            return DecodedStrings[719] ?? Decode(719, 128462, 14);
        }

        public static String gW()
        {
            return DecodedStrings[720] ?? Decode(720, 128476, 14);
        }

        public static String gw()
        {
            return DecodedStrings[721] ?? Decode(721, 128490, 14);
        }

        public static String gX()
        {
            return DecodedStrings[722] ?? Decode(722, 128504, 4);
        }

        public static String gx()
        {
            return DecodedStrings[723] ?? Decode(723, 128508, 5);
        }

        public static String gY()
        {
            return DecodedStrings[724] ?? Decode(724, 128513, 6);
        }

        public static String gy()
        {
            return DecodedStrings[725] ?? Decode(725, 128519, 19);
        }

        public static String gZ()
        {
            return DecodedStrings[726] ?? Decode(726, 128538, 6);
        }

        public static String gz()
        {
            return DecodedStrings[727] ?? Decode(727, 128544, 12);
        }

        public static String HA()
        {
            return DecodedStrings[728] ?? Decode(728, 128556, 16);
        }

        public static String Ha()
        {
            return DecodedStrings[729] ?? Decode(729, 128572, 16);
        }

        public static String HB()
        {
            return DecodedStrings[730] ?? Decode(730, 128588, 11);
        }

        public static String Hb()
        {
            return DecodedStrings[731] ?? Decode(731, 128599, 12);
        }

        /// <summary>
        /// Seventy-two bytes at 128611 (128599 + 12 from Hb). HD also reads 72 bytes, at 128690
        /// after Hc's seven bytes.
        /// </summary>
        public static String HC()
        {
            return DecodedStrings[732] ?? Decode(732, 128611, 72);
        }

        public static String Hc()
        {
            return DecodedStrings[733] ?? Decode(733, 128683, 7);
        }

        public static String HD()
        {
            return DecodedStrings[734] ?? Decode(734, 128690, 72);
        }

        public static String Hd()
        {
            return DecodedStrings[735] ?? Decode(735, 128762, 24);
        }

        public static String HE()
        {
            return DecodedStrings[736] ?? Decode(736, 128786, 13);
        }

        public static String He()
        {
            return DecodedStrings[737] ?? Decode(737, 128799, 3);
        }

        public static String HF()
        {
            return DecodedStrings[738] ?? Decode(738, 128802, 30);
        }

        public static String Hf()
        {
            return DecodedStrings[739] ?? Decode(739, 128832, 30);
        }

        public static String HG()
        {
            return DecodedStrings[740] ?? Decode(740, 128862, 8);
        }

        public static String Hg()
        {
            return DecodedStrings[741] ?? Decode(741, 128870, 4);
        }

        public static String HH()
        {
            return DecodedStrings[742] ?? Decode(742, 128874, 14);
        }

        public static String Hh()
        {
            return DecodedStrings[743] ?? Decode(743, 128888, 7);
        }

        public static String HI()
        {
            return DecodedStrings[744] ?? Decode(744, 128895, 10);
        }

        public static String Hi()
        {
            return DecodedStrings[745] ?? Decode(745, 128905, 7);
        }

        public static String HJ()
        {
            return DecodedStrings[746] ?? Decode(746, 128912, 8);
        }

        public static String Hj()
        {
            return DecodedStrings[747] ?? Decode(747, 128920, 10);
        }

        public static String HK()
        {
            return DecodedStrings[748] ?? Decode(748, 128930, 11);
        }

        public static String Hk()
        {
            return DecodedStrings[749] ?? Decode(749, 128941, 2);
        }

        public static String HL()
        {
            return DecodedStrings[750] ?? Decode(750, 128943, 8);
        }

        public static String Hl()
        {
            return DecodedStrings[751] ?? Decode(751, 128951, 31);
        }

        public static String HM()
        {
            return DecodedStrings[752] ?? Decode(752, 128982, 29);
        }

        public static String Hm()
        {
            return DecodedStrings[753] ?? Decode(753, 129011, 24);
        }

        public static String HN()
        {
            return DecodedStrings[754] ?? Decode(754, 129035, 27);
        }

        public static String Hn()
        {
            return DecodedStrings[755] ?? Decode(755, 129062, 2);
        }

        public static String HO()
        {
            return DecodedStrings[756] ?? Decode(756, 129064, 28);
        }

        public static String Ho()
        {
            return DecodedStrings[757] ?? Decode(757, 129092, 17);
        }

        public static String HP()
        {
            return DecodedStrings[758] ?? Decode(758, 129109, 26);
        }

        public static String Hp()
        {
            return DecodedStrings[759] ?? Decode(759, 129135, 27);
        }

        public static String HQ()
        {
            return DecodedStrings[760] ?? Decode(760, 129162, 30);
        }

        public static String Hq()
        {
            return DecodedStrings[761] ?? Decode(761, 129192, 47);
        }

        public static String HR()
        {
            return DecodedStrings[762] ?? Decode(762, 129239, 36);
        }

        /// <summary>
        /// One hundred sixty bytes at 129275 (129239 + 36 from HR). They end at 129434.
        /// </summary>
        public static String Hr()
        {
            return DecodedStrings[763] ?? Decode(763, 129275, 160);
        }

        public static String HS()
        {
            return DecodedStrings[764] ?? Decode(764, 129435, 19);
        }

        /// <summary>
        /// Six hundred forty-six bytes at 129454, which is 129435 + 19 from HS. HT starts at
        /// 130100.
        /// </summary>
        public static String Hs()
        {
            return DecodedStrings[765] ?? Decode(765, 129454, 646);
        }

        public static String HT()
        {
            return DecodedStrings[766] ?? Decode(766, 130100, 6);
        }

        /// <summary>
        /// One thousand two hundred thirty-three bytes at 130106 (130100 + 6). HU resumes at 131339
        /// = 130106 + 1233.
        /// </summary>
        public static String Ht()
        {
            return DecodedStrings[767] ?? Decode(767, 130106, 1233);
        }

        public static String HU()
        {
            return DecodedStrings[768] ?? Decode(768, 131339, 39);
        }

        public static String Hu()
        {
            return DecodedStrings[769] ?? Decode(769, 131378, 1);
        }

        public static String HV()
        {
            return DecodedStrings[770] ?? Decode(770, 131379, 11);
        }

        public static String Hv()
        {
            return DecodedStrings[771] ?? Decode(771, 131390, 18);
        }

        public static String HW()
        {
            return DecodedStrings[772] ?? Decode(772, 131408, 2);
        }

        public static String Hw()
        {
            return DecodedStrings[773] ?? Decode(773, 131410, 7);
        }

        public static String HX()
        {
            return DecodedStrings[774] ?? Decode(774, 131417, 11);
        }

        public static String Hx()
        {
            return DecodedStrings[775] ?? Decode(775, 131428, 6);
        }

        public static String HY()
        {
            return DecodedStrings[776] ?? Decode(776, 131434, 12);
        }

        public static String Hy()
        {
            return DecodedStrings[777] ?? Decode(777, 131446, 9);
        }

        public static String HZ()
        {
            return DecodedStrings[778] ?? Decode(778, 131455, 10);
        }

        public static String Hz()
        {
            return DecodedStrings[779] ?? Decode(779, 131465, 4);
        }

        public static String hA()
        {
            return DecodedStrings[780] ?? Decode(780, 131469, 1);
        }

        public static String ha()
        {
            return DecodedStrings[781] ?? Decode(781, 131470, 2);
        }

        public static String hB()
        {
            return DecodedStrings[782] ?? Decode(782, 131472, 5);
        }

        public static String hb()
        {
            return DecodedStrings[783] ?? Decode(783, 131477, 11);
        }

        public static String hC()
        {
            return DecodedStrings[784] ?? Decode(784, 131488, 5);
        }

        public static String hc()
        {
            return DecodedStrings[785] ?? Decode(785, 131493, 8);
        }

        public static String hD()
        {
            return DecodedStrings[786] ?? Decode(786, 131501, 27);
        }

        public static String hd()
        {
            return DecodedStrings[787] ?? Decode(787, 131528, 18);
        }

        public static String hE()
        {
            return DecodedStrings[788] ?? Decode(788, 131546, 7);
        }

        public static String he()
        {
            return DecodedStrings[789] ?? Decode(789, 131553, 7);
        }

        public static String hF()
        {
            return DecodedStrings[790] ?? Decode(790, 131560, 9);
        }

        public static String hf()
        {
            return DecodedStrings[791] ?? Decode(791, 131569, 7);
        }

        public static String hG()
        {
            return DecodedStrings[792] ?? Decode(792, 131576, 29);
        }

        public static String hg()
        {
            return DecodedStrings[793] ?? Decode(793, 131605, 18);
        }

        /// <summary>
        /// Eight five-byte ranges run from here: hH at 131623 through hL at 131663. hl then starts
        /// a run of seven four-byte ranges at 131668.
        /// </summary>
        public static String hH()
        {
            return DecodedStrings[794] ?? Decode(794, 131623, 5);
        }

        public static String hh()
        {
            return DecodedStrings[795] ?? Decode(795, 131628, 5);
        }

        public static String hI()
        {
            return DecodedStrings[796] ?? Decode(796, 131633, 5);
        }

        public static String hi()
        {
            return DecodedStrings[797] ?? Decode(797, 131638, 5);
        }

        public static String hJ()
        {
            return DecodedStrings[798] ?? Decode(798, 131643, 5);
        }

        public static String hj()
        {
            return DecodedStrings[799] ?? Decode(799, 131648, 5);
        }

        public static String hK()
        {
            return DecodedStrings[800] ?? Decode(800, 131653, 5);
        }

        public static String hk()
        {
            return DecodedStrings[801] ?? Decode(801, 131658, 5);
        }

        public static String hL()
        {
            return DecodedStrings[802] ?? Decode(802, 131663, 5);
        }

        /// <summary>
        /// Four bytes at 131668, which is 131663 + 5 from hL. The run of four-byte ranges ends with
        /// ho at 131692.
        /// </summary>
        public static String hl()
        {
            return DecodedStrings[803] ?? Decode(803, 131668, 4);
        }

        public static String hM()
        {
            return DecodedStrings[804] ?? Decode(804, 131672, 4);
        }

        public static String hm()
        {
            return DecodedStrings[805] ?? Decode(805, 131676, 4);
        }

        public static String hN()
        {
            return DecodedStrings[806] ?? Decode(806, 131680, 4);
        }

        public static String hn()
        {
            return DecodedStrings[807] ?? Decode(807, 131684, 4);
        }

        public static String hO()
        {
            return DecodedStrings[808] ?? Decode(808, 131688, 4);
        }

        public static String ho()
        {
            return DecodedStrings[809] ?? Decode(809, 131692, 4);
        }

        /// <summary>
        /// Eight bytes at 131696 (131692 + 4 from ho), followed by hp and hQ at eight bytes each.
        /// </summary>
        public static String hP()
        {
            return DecodedStrings[810] ?? Decode(810, 131696, 8);
        }

        public static String hp()
        {
            return DecodedStrings[811] ?? Decode(811, 131704, 8);
        }

        public static String hQ()
        {
            return DecodedStrings[812] ?? Decode(812, 131712, 8);
        }

        public static String hq()
        {
            return DecodedStrings[813] ?? Decode(813, 131720, 7);
        }

        public static String hR()
        {
            return DecodedStrings[814] ?? Decode(814, 131727, 7);
        }

        public static String hr()
        {
            return DecodedStrings[815] ?? Decode(815, 131734, 7);
        }

        public static String hS()
        {
            return DecodedStrings[816] ?? Decode(816, 131741, 6);
        }

        public static String hs()
        {
            return DecodedStrings[817] ?? Decode(817, 131747, 6);
        }

        public static String hT()
        {
            return DecodedStrings[818] ?? Decode(818, 131753, 6);
        }

        public static String ht()
        {
            return DecodedStrings[819] ?? Decode(819, 131759, 6);
        }

        public static String hU()
        {
            return DecodedStrings[820] ?? Decode(820, 131765, 6);
        }

        public static String hu()
        {
            return DecodedStrings[821] ?? Decode(821, 131771, 6);
        }

        /// <summary>
        /// Three two-byte ranges (hV, hv and hW at 131777, 131779 and 131781), then five three-byte
        /// ranges from hw at 131783 to hy at 131795.
        /// </summary>
        public static String hV()
        {
            return DecodedStrings[822] ?? Decode(822, 131777, 2);
        }

        public static String hv()
        {
            return DecodedStrings[823] ?? Decode(823, 131779, 2);
        }

        public static String hW()
        {
            return DecodedStrings[824] ?? Decode(824, 131781, 2);
        }

        public static String hw()
        {
            return DecodedStrings[825] ?? Decode(825, 131783, 3);
        }

        public static String hX()
        {
            return DecodedStrings[826] ?? Decode(826, 131786, 3);
        }

        public static String hx()
        {
            return DecodedStrings[827] ?? Decode(827, 131789, 3);
        }

        public static String hY()
        {
            return DecodedStrings[828] ?? Decode(828, 131792, 3);
        }

        public static String hy()
        {
            return DecodedStrings[829] ?? Decode(829, 131795, 3);
        }

        public static String hZ()
        {
            return DecodedStrings[830] ?? Decode(830, 131798, 10);
        }

        public static String hz()
        {
            return DecodedStrings[831] ?? Decode(831, 131808, 47);
        }

        public static String IA()
        {
            return DecodedStrings[832] ?? Decode(832, 131855, 60);
        }

        public static String Ia()
        {
            return DecodedStrings[833] ?? Decode(833, 131915, 7);
        }

        public static String IB()
        {
            return DecodedStrings[834] ?? Decode(834, 131922, 1);
        }

        /// <summary>
        /// Seven bytes at 131923 (131922 + 1 from IB). Four eight-byte ranges, IC through Id,
        /// follow from 131930.
        /// </summary>
        public static String Ib()
        {
            return DecodedStrings[835] ?? Decode(835, 131923, 7);
        }

        public static String IC()
        {
            return DecodedStrings[836] ?? Decode(836, 131930, 8);
        }

        public static String Ic()
        {
            return DecodedStrings[837] ?? Decode(837, 131938, 8);
        }

        public static String ID()
        {
            return DecodedStrings[838] ?? Decode(838, 131946, 8);
        }

        public static String Id()
        {
            return DecodedStrings[839] ?? Decode(839, 131954, 8);
        }

        public static String IE()
        {
            return DecodedStrings[840] ?? Decode(840, 131962, 17);
        }

        public static String Ie()
        {
            return DecodedStrings[841] ?? Decode(841, 131979, 20);
        }

        public static String IF()
        {
            return DecodedStrings[842] ?? Decode(842, 131999, 17);
        }

        public static String If()
        {
            return DecodedStrings[843] ?? Decode(843, 132016, 22);
        }

        public static String IG()
        {
            return DecodedStrings[844] ?? Decode(844, 132038, 17);
        }

        public static String Ig()
        {
            return DecodedStrings[845] ?? Decode(845, 132055, 24);
        }

        public static String IH()
        {
            return DecodedStrings[846] ?? Decode(846, 132079, 7);
        }

        public static String Ih()
        {
            return DecodedStrings[847] ?? Decode(847, 132086, 6);
        }

        public static String II()
        {
            return DecodedStrings[848] ?? Decode(848, 132092, 6);
        }

        public static String Ii()
        {
            return DecodedStrings[849] ?? Decode(849, 132098, 14);
        }

        public static String IJ()
        {
            return DecodedStrings[850] ?? Decode(850, 132112, 9);
        }

        public static String Ij()
        {
            return DecodedStrings[851] ?? Decode(851, 132121, 10);
        }

        public static String IK()
        {
            return DecodedStrings[852] ?? Decode(852, 132131, 1);
        }

        public static String Ik()
        {
            return DecodedStrings[853] ?? Decode(853, 132132, 15);
        }

        public static String IL()
        {
            return DecodedStrings[854] ?? Decode(854, 132147, 24);
        }

        public static String Il()
        {
            return DecodedStrings[855] ?? Decode(855, 132171, 15);
        }

        public static String IM()
        {
            return DecodedStrings[856] ?? Decode(856, 132186, 15);
        }

        public static String Im()
        {
            return DecodedStrings[857] ?? Decode(857, 132201, 14);
        }

        public static String IN()
        {
            return DecodedStrings[858] ?? Decode(858, 132215, 9);
        }

        public static String In()
        {
            return DecodedStrings[859] ?? Decode(859, 132224, 15);
        }

        public static String IO()
        {
            return DecodedStrings[860] ?? Decode(860, 132239, 21);
        }

        public static String Io()
        {
            return DecodedStrings[861] ?? Decode(861, 132260, 6);
        }

        public static String IP()
        {
            return DecodedStrings[862] ?? Decode(862, 132266, 7);
        }

        public static String Ip()
        {
            return DecodedStrings[863] ?? Decode(863, 132273, 28);
        }

        public static String IQ()
        {
            return DecodedStrings[864] ?? Decode(864, 132301, 29);
        }

        public static String Iq()
        {
            return DecodedStrings[865] ?? Decode(865, 132330, 13);
        }

        public static String IR()
        {
            return DecodedStrings[866] ?? Decode(866, 132343, 31);
        }

        public static String Ir()
        {
            return DecodedStrings[867] ?? Decode(867, 132374, 29);
        }

        public static String IS()
        {
            return DecodedStrings[868] ?? Decode(868, 132403, 8);
        }

        public static String Is()
        {
            return DecodedStrings[869] ?? Decode(869, 132411, 6);
        }

        public static String IT()
        {
            return DecodedStrings[870] ?? Decode(870, 132417, 6);
        }

        public static String It()
        {
            return DecodedStrings[871] ?? Decode(871, 132423, 24);
        }

        public static String IU()
        {
            return DecodedStrings[872] ?? Decode(872, 132447, 21);
        }

        public static String Iu()
        {
            return DecodedStrings[873] ?? Decode(873, 132468, 17);
        }

        public static String IV()
        {
            return DecodedStrings[874] ?? Decode(874, 132485, 15);
        }

        public static String Iv()
        {
            return DecodedStrings[875] ?? Decode(875, 132500, 30);
        }

        public static String IW()
        {
            return DecodedStrings[876] ?? Decode(876, 132530, 28);
        }

        public static String Iw()
        {
            return DecodedStrings[877] ?? Decode(877, 132558, 13);
        }

        public static String IX()
        {
            return DecodedStrings[878] ?? Decode(878, 132571, 34);
        }

        public static String Ix()
        {
            return DecodedStrings[879] ?? Decode(879, 132605, 40);
        }

        public static String IY()
        {
            return DecodedStrings[880] ?? Decode(880, 132645, 36);
        }

        public static String Iy()
        {
            return DecodedStrings[881] ?? Decode(881, 132681, 26);
        }

        public static String IZ()
        {
            return DecodedStrings[882] ?? Decode(882, 132707, 2);
        }

        public static String Iz()
        {
            return DecodedStrings[883] ?? Decode(883, 132709, 13);
        }

        public static String iA()
        {
            return DecodedStrings[884] ?? Decode(884, 132722, 5);
        }

        public static String ia()
        {
            return DecodedStrings[885] ?? Decode(885, 132727, 16);
        }

        public static String iB()
        {
            return DecodedStrings[886] ?? Decode(886, 132743, 31);
        }

        public static String ib()
        {
            return DecodedStrings[887] ?? Decode(887, 132774, 19);
        }

        public static String iC()
        {
            return DecodedStrings[888] ?? Decode(888, 132793, 21);
        }

        public static String ic()
        {
            return DecodedStrings[889] ?? Decode(889, 132814, 19);
        }

        public static String iD()
        {
            return DecodedStrings[890] ?? Decode(890, 132833, 25);
        }

        public static String id()
        {
            return DecodedStrings[891] ?? Decode(891, 132858, 25);
        }

        public static String iE()
        {
            return DecodedStrings[892] ?? Decode(892, 132883, 22);
        }

        public static String ie()
        {
            return DecodedStrings[893] ?? Decode(893, 132905, 16);
        }

        public static String iF()
        {
            return DecodedStrings[894] ?? Decode(894, 132921, 14);
        }

        public static String @if()
        {
            return DecodedStrings[895] ?? Decode(895, 132935, 13);
        }

        public static String iG()
        {
            return DecodedStrings[896] ?? Decode(896, 132948, 11);
        }

        public static String ig()
        {
            return DecodedStrings[897] ?? Decode(897, 132959, 5);
        }

        public static String iH()
        {
            return DecodedStrings[898] ?? Decode(898, 132964, 10);
        }

        public static String ih()
        {
            return DecodedStrings[899] ?? Decode(899, 132974, 13);
        }

        public static String iI()
        {
            return DecodedStrings[900] ?? Decode(900, 132987, 26);
        }

        public static String ii()
        {
            return DecodedStrings[901] ?? Decode(901, 133013, 22);
        }

        public static String iJ()
        {
            return DecodedStrings[902] ?? Decode(902, 133035, 20);
        }

        public static String ij()
        {
            return DecodedStrings[903] ?? Decode(903, 133055, 25);
        }

        public static String iK()
        {
            return DecodedStrings[904] ?? Decode(904, 133080, 23);
        }

        public static String ik()
        {
            return DecodedStrings[905] ?? Decode(905, 133103, 2);
        }

        public static String iL()
        {
            return DecodedStrings[906] ?? Decode(906, 133105, 24);
        }

        public static String il()
        {
            return DecodedStrings[907] ?? Decode(907, 133129, 18);
        }

        public static String iM()
        {
            return DecodedStrings[908] ?? Decode(908, 133147, 20);
        }

        public static String im()
        {
            return DecodedStrings[909] ?? Decode(909, 133167, 8);
        }

        public static String iN()
        {
            return DecodedStrings[910] ?? Decode(910, 133175, 30);
        }

        public static String @in()
        {
            return DecodedStrings[911] ?? Decode(911, 133205, 7);
        }

        public static String iO()
        {
            return DecodedStrings[912] ?? Decode(912, 133212, 6);
        }

        public static String io()
        {
            return DecodedStrings[913] ?? Decode(913, 133218, 8);
        }

        public static String iP()
        {
            return DecodedStrings[914] ?? Decode(914, 133226, 9);
        }

        public static String ip()
        {
            return DecodedStrings[915] ?? Decode(915, 133235, 9);
        }

        public static String iQ()
        {
            return DecodedStrings[916] ?? Decode(916, 133244, 11);
        }

        public static String iq()
        {
            return DecodedStrings[917] ?? Decode(917, 133255, 12);
        }

        public static String iR()
        {
            return DecodedStrings[918] ?? Decode(918, 133267, 10);
        }

        public static String ir()
        {
            return DecodedStrings[919] ?? Decode(919, 133277, 14);
        }

        public static String iS()
        {
            return DecodedStrings[920] ?? Decode(920, 133291, 14);
        }

        public static String @is()
        {
            return DecodedStrings[921] ?? Decode(921, 133305, 9);
        }

        public static String iT()
        {
            return DecodedStrings[922] ?? Decode(922, 133314, 9);
        }

        public static String it()
        {
            return DecodedStrings[923] ?? Decode(923, 133323, 9);
        }

        public static String iU()
        {
            return DecodedStrings[924] ?? Decode(924, 133332, 9);
        }

        public static String iu()
        {
            return DecodedStrings[925] ?? Decode(925, 133341, 7);
        }

        public static String iV()
        {
            return DecodedStrings[926] ?? Decode(926, 133348, 9);
        }

        public static String iv()
        {
            return DecodedStrings[927] ?? Decode(927, 133357, 13);
        }

        public static String iW()
        {
            return DecodedStrings[928] ?? Decode(928, 133370, 13);
        }

        public static String iw()
        {
            return DecodedStrings[929] ?? Decode(929, 133383, 5);
        }

        public static String iX()
        {
            return DecodedStrings[930] ?? Decode(930, 133388, 11);
        }

        /// <summary>
        /// Twenty thousand eighty-one bytes at 133399 (133388 + 11 from iX), ending at 153479. iY
        /// starts at 153480.
        /// </summary>
        public static String ix()
        {
            return DecodedStrings[931] ?? Decode(931, 133399, 20081);
        }

        public static String iY()
        {
            return DecodedStrings[932] ?? Decode(932, 153480, 11);
        }

        public static String iy()
        {
            return DecodedStrings[933] ?? Decode(933, 153491, 16);
        }

        /// <summary>
        /// Seventeen thousand three hundred ninety-five bytes at 153507 (153491 + 16 from iy). iz
        /// resumes at 170902.
        /// </summary>
        public static String iZ()
        {
            return DecodedStrings[934] ?? Decode(934, 153507, 17395);
        }

        public static String iz()
        {
            return DecodedStrings[935] ?? Decode(935, 170902, 23);
        }

        /// <summary>
        /// Seven thousand two hundred sixty bytes at 170925, which is 170902 + 23. They end at
        /// 178184.
        /// </summary>
        public static String JA()
        {
            return DecodedStrings[936] ?? Decode(936, 170925, 7260);
        }

        public static String Ja()
        {
            return DecodedStrings[937] ?? Decode(937, 178185, 27);
        }

        /// <summary>
        /// Six thousand two hundred twenty-nine bytes at 178212 (178185 + 27 from Ja). Jb starts at
        /// 184441.
        /// </summary>
        public static String JB()
        {
            return DecodedStrings[938] ?? Decode(938, 178212, 6229);
        }

        public static String Jb()
        {
            return DecodedStrings[939] ?? Decode(939, 184441, 14);
        }

        /// <summary>
        /// Four thousand five hundred seventy-six bytes at 184455 (184441 + 14). They end at
        /// 189030.
        /// </summary>
        public static String JC()
        {
            return DecodedStrings[940] ?? Decode(940, 184455, 4576);
        }

        public static String Jc()
        {
            return DecodedStrings[941] ?? Decode(941, 189031, 14);
        }

        /// <summary>
        /// Eight hundred ninety-two bytes at 189045, which is 189031 + 14 from Jc.
        /// </summary>
        public static String JD()
        {
            return DecodedStrings[942] ?? Decode(942, 189045, 892);
        }

        public static String Jd()
        {
            return DecodedStrings[943] ?? Decode(943, 189937, 14);
        }

        /// <summary>
        /// Three thousand two hundred eighteen bytes at 189951 (189937 + 14 from Jd). Je starts at
        /// 193169.
        /// </summary>
        public static String JE()
        {
            return DecodedStrings[944] ?? Decode(944, 189951, 3218);
        }

        public static String Je()
        {
            return DecodedStrings[945] ?? Decode(945, 193169, 5);
        }

        public static String JF()
        {
            return DecodedStrings[946] ?? Decode(946, 193174, 4);
        }

        public static String Jf()
        {
            return DecodedStrings[947] ?? Decode(947, 193178, 19);
        }

        public static String JG()
        {
            return DecodedStrings[948] ?? Decode(948, 193197, 18);
        }

        public static String Jg()
        {
            return DecodedStrings[949] ?? Decode(949, 193215, 22);
        }

        public static String JH()
        {
            return DecodedStrings[950] ?? Decode(950, 193237, 23);
        }

        public static String Jh()
        {
            return DecodedStrings[951] ?? Decode(951, 193260, 28);
        }

        public static String JI()
        {
            return DecodedStrings[952] ?? Decode(952, 193288, 25);
        }

        public static String Ji()
        {
            return DecodedStrings[953] ?? Decode(953, 193313, 30);
        }

        public static String JJ()
        {
            return DecodedStrings[954] ?? Decode(954, 193343, 24);
        }

        public static String Jj()
        {
            return DecodedStrings[955] ?? Decode(955, 193367, 28);
        }

        public static String JK()
        {
            return DecodedStrings[956] ?? Decode(956, 193395, 26);
        }

        public static String Jk()
        {
            return DecodedStrings[957] ?? Decode(957, 193421, 13);
        }

        public static String JL()
        {
            return DecodedStrings[958] ?? Decode(958, 193434, 16);
        }

        public static String Jl()
        {
            return DecodedStrings[959] ?? Decode(959, 193450, 8);
        }

        public static String JM()
        {
            return DecodedStrings[960] ?? Decode(960, 193458, 18);
        }

        public static String Jm()
        {
            return DecodedStrings[961] ?? Decode(961, 193476, 17);
        }

        public static String JN()
        {
            return DecodedStrings[962] ?? Decode(962, 193493, 3);
        }

        public static String Jn()
        {
            return DecodedStrings[963] ?? Decode(963, 193496, 5);
        }

        public static String JO()
        {
            return DecodedStrings[964] ?? Decode(964, 193501, 15);
        }

        public static String Jo()
        {
            return DecodedStrings[965] ?? Decode(965, 193516, 12);
        }

        public static String JP()
        {
            return DecodedStrings[966] ?? Decode(966, 193528, 23);
        }

        public static String Jp()
        {
            return DecodedStrings[967] ?? Decode(967, 193551, 18);
        }

        public static String JQ()
        {
            return DecodedStrings[968] ?? Decode(968, 193569, 24);
        }

        public static String Jq()
        {
            return DecodedStrings[969] ?? Decode(969, 193593, 10);
        }

        public static String JR()
        {
            return DecodedStrings[970] ?? Decode(970, 193603, 24);
        }

        public static String Jr()
        {
            return DecodedStrings[971] ?? Decode(971, 193627, 40);
        }

        public static String JS()
        {
            return DecodedStrings[972] ?? Decode(972, 193667, 4);
        }

        public static String Js()
        {
            return DecodedStrings[973] ?? Decode(973, 193671, 5);
        }

        public static String JT()
        {
            return DecodedStrings[974] ?? Decode(974, 193676, 12);
        }

        public static String Jt()
        {
            return DecodedStrings[975] ?? Decode(975, 193688, 5);
        }

        public static String JU()
        {
            return DecodedStrings[976] ?? Decode(976, 193693, 10);
        }

        public static String Ju()
        {
            return DecodedStrings[977] ?? Decode(977, 193703, 10);
        }

        public static String JV()
        {
            return DecodedStrings[978] ?? Decode(978, 193713, 29);
        }

        public static String Jv()
        {
            return DecodedStrings[979] ?? Decode(979, 193742, 11);
        }

        public static String JW()
        {
            return DecodedStrings[980] ?? Decode(980, 193753, 11);
        }

        public static String Jw()
        {
            return DecodedStrings[981] ?? Decode(981, 193764, 45);
        }

        public static String JX()
        {
            return DecodedStrings[982] ?? Decode(982, 193809, 15);
        }

        public static String Jx()
        {
            return DecodedStrings[983] ?? Decode(983, 193824, 6);
        }

        public static String JY()
        {
            return DecodedStrings[984] ?? Decode(984, 193830, 7);
        }

        /// <summary>
        /// Fifty-three bytes at 193837 (193830 + 7 from JY). Jz, two accessors later, also reads 53
        /// bytes, at 193897.
        /// </summary>
        public static String Jy()
        {
            return DecodedStrings[985] ?? Decode(985, 193837, 53);
        }

        public static String JZ()
        {
            return DecodedStrings[986] ?? Decode(986, 193890, 7);
        }

        public static String Jz()
        {
            return DecodedStrings[987] ?? Decode(987, 193897, 53);
        }

        public static String jA()
        {
            return DecodedStrings[988] ?? Decode(988, 193950, 8);
        }

        public static String ja()
        {
            return DecodedStrings[989] ?? Decode(989, 193958, 6);
        }

        public static String jB()
        {
            return DecodedStrings[990] ?? Decode(990, 193964, 8);
        }

        public static String jb()
        {
            return DecodedStrings[991] ?? Decode(991, 193972, 8);
        }

        public static String jC()
        {
            return DecodedStrings[992] ?? Decode(992, 193980, 20);
        }

        public static String jc()
        {
            return DecodedStrings[993] ?? Decode(993, 194000, 17);
        }

        public static String jD()
        {
            return DecodedStrings[994] ?? Decode(994, 194017, 17);
        }

        public static String jd()
        {
            return DecodedStrings[995] ?? Decode(995, 194034, 12);
        }

        public static String jE()
        {
            return DecodedStrings[996] ?? Decode(996, 194046, 12);
        }

        public static String je()
        {
            return DecodedStrings[997] ?? Decode(997, 194058, 9);
        }

        public static String jF()
        {
            return DecodedStrings[998] ?? Decode(998, 194067, 6);
        }

        public static String jf()
        {
            return DecodedStrings[999] ?? Decode(999, 194073, 9);
        }

        public static String jG()
        {
            return DecodedStrings[1000] ?? Decode(1000, 194082, 21);
        }

        public static String jg()
        {
            return DecodedStrings[1001] ?? Decode(1001, 194103, 7);
        }

        public static String jH()
        {
            return DecodedStrings[1002] ?? Decode(1002, 194110, 14);
        }

        public static String jh()
        {
            return DecodedStrings[1003] ?? Decode(1003, 194124, 20);
        }

        public static String jI()
        {
            return DecodedStrings[1004] ?? Decode(1004, 194144, 13);
        }

        public static String ji()
        {
            return DecodedStrings[1005] ?? Decode(1005, 194157, 7);
        }

        public static String jJ()
        {
            return DecodedStrings[1006] ?? Decode(1006, 194164, 31);
        }

        public static String jj()
        {
            return DecodedStrings[1007] ?? Decode(1007, 194195, 8);
        }

        public static String jK()
        {
            return DecodedStrings[1008] ?? Decode(1008, 194203, 13);
        }

        public static String jk()
        {
            return DecodedStrings[1009] ?? Decode(1009, 194216, 26);
        }

        public static String jL()
        {
            return DecodedStrings[1010] ?? Decode(1010, 194242, 19);
        }

        public static String jl()
        {
            return DecodedStrings[1011] ?? Decode(1011, 194261, 15);
        }

        public static String jM()
        {
            return DecodedStrings[1012] ?? Decode(1012, 194276, 10);
        }

        public static String jm()
        {
            return DecodedStrings[1013] ?? Decode(1013, 194286, 13);
        }

        public static String jN()
        {
            return DecodedStrings[1014] ?? Decode(1014, 194299, 12);
        }

        public static String jn()
        {
            return DecodedStrings[1015] ?? Decode(1015, 194311, 12);
        }

        public static String jO()
        {
            return DecodedStrings[1016] ?? Decode(1016, 194323, 52);
        }

        public static String jo()
        {
            return DecodedStrings[1017] ?? Decode(1017, 194375, 8);
        }

        public static String jP()
        {
            return DecodedStrings[1018] ?? Decode(1018, 194383, 19);
        }

        public static String jp()
        {
            return DecodedStrings[1019] ?? Decode(1019, 194402, 8);
        }

        public static String jQ()
        {
            return DecodedStrings[1020] ?? Decode(1020, 194410, 14);
        }

        public static String jq()
        {
            return DecodedStrings[1021] ?? Decode(1021, 194424, 3);
        }

        public static String jR()
        {
            return DecodedStrings[1022] ?? Decode(1022, 194427, 9);
        }

        /// <summary>
        /// One byte at 194436 (194427 + 9 from jR), followed by jS's one byte at 194437.
        /// </summary>
        public static String jr()
        {
            return DecodedStrings[1023] ?? Decode(1023, 194436, 1);
        }

        public static String jS()
        {
            return DecodedStrings[1024] ?? Decode(1024, 194437, 1);
        }

        public static String js()
        {
            return DecodedStrings[1025] ?? Decode(1025, 194438, 5);
        }

        public static String jT()
        {
            return DecodedStrings[1026] ?? Decode(1026, 194443, 14);
        }

        public static String jt()
        {
            return DecodedStrings[1027] ?? Decode(1027, 194457, 9);
        }

        public static String jU()
        {
            return DecodedStrings[1028] ?? Decode(1028, 194466, 4);
        }

        public static String ju()
        {
            return DecodedStrings[1029] ?? Decode(1029, 194470, 2);
        }

        public static String jV()
        {
            return DecodedStrings[1030] ?? Decode(1030, 194472, 11);
        }

        public static String jv()
        {
            return DecodedStrings[1031] ?? Decode(1031, 194483, 13);
        }

        public static String jW()
        {
            return DecodedStrings[1032] ?? Decode(1032, 194496, 6);
        }

        public static String jw()
        {
            return DecodedStrings[1033] ?? Decode(1033, 194502, 8);
        }

        public static String jX()
        {
            return DecodedStrings[1034] ?? Decode(1034, 194510, 8);
        }

        public static String jx()
        {
            return DecodedStrings[1035] ?? Decode(1035, 194518, 15);
        }

        public static String jY()
        {
            return DecodedStrings[1036] ?? Decode(1036, 194533, 22);
        }

        public static String jy()
        {
            return DecodedStrings[1037] ?? Decode(1037, 194555, 35);
        }

        public static String jZ()
        {
            return DecodedStrings[1038] ?? Decode(1038, 194590, 19);
        }

        public static String jz()
        {
            return DecodedStrings[1039] ?? Decode(1039, 194609, 36);
        }

        public static String KA()
        {
            return DecodedStrings[1040] ?? Decode(1040, 194645, 29);
        }

        public static String Ka()
        {
            return DecodedStrings[1041] ?? Decode(1041, 194674, 23);
        }

        public static String KB()
        {
            return DecodedStrings[1042] ?? Decode(1042, 194697, 1);
        }

        public static String Kb()
        {
            return DecodedStrings[1043] ?? Decode(1043, 194698, 6);
        }

        public static String KC()
        {
            return DecodedStrings[1044] ?? Decode(1044, 194704, 6);
        }

        public static String Kc()
        {
            return DecodedStrings[1045] ?? Decode(1045, 194710, 15);
        }

        public static String KD()
        {
            return DecodedStrings[1046] ?? Decode(1046, 194725, 13);
        }

        public static String Kd()
        {
            return DecodedStrings[1047] ?? Decode(1047, 194738, 7);
        }

        public static String KE()
        {
            return DecodedStrings[1048] ?? Decode(1048, 194745, 7);
        }

        public static String Ke()
        {
            return DecodedStrings[1049] ?? Decode(1049, 194752, 7);
        }

        public static String KF()
        {
            return DecodedStrings[1050] ?? Decode(1050, 194759, 4);
        }

        public static String Kf()
        {
            return DecodedStrings[1051] ?? Decode(1051, 194763, 13);
        }

        public static String KG()
        {
            return DecodedStrings[1052] ?? Decode(1052, 194776, 8);
        }

        public static String Kg()
        {
            return DecodedStrings[1053] ?? Decode(1053, 194784, 29);
        }

        public static String KH()
        {
            return DecodedStrings[1054] ?? Decode(1054, 194813, 20);
        }

        public static String Kh()
        {
            return DecodedStrings[1055] ?? Decode(1055, 194833, 23);
        }

        public static String KI()
        {
            return DecodedStrings[1056] ?? Decode(1056, 194856, 22);
        }

        public static String Ki()
        {
            return DecodedStrings[1057] ?? Decode(1057, 194878, 22);
        }

        public static String KJ()
        {
            return DecodedStrings[1058] ?? Decode(1058, 194900, 28);
        }

        public static String Kj()
        {
            return DecodedStrings[1059] ?? Decode(1059, 194928, 26);
        }

        public static String KK()
        {
            return DecodedStrings[1060] ?? Decode(1060, 194954, 8);
        }

        public static String Kk()
        {
            return DecodedStrings[1061] ?? Decode(1061, 194962, 10);
        }

        public static String KL()
        {
            return DecodedStrings[1062] ?? Decode(1062, 194972, 10);
        }

        public static String Kl()
        {
            return DecodedStrings[1063] ?? Decode(1063, 194982, 2);
        }

        public static String KM()
        {
            return DecodedStrings[1064] ?? Decode(1064, 194984, 5);
        }

        public static String Km()
        {
            return DecodedStrings[1065] ?? Decode(1065, 194989, 15);
        }

        public static String KN()
        {
            return DecodedStrings[1066] ?? Decode(1066, 195004, 10);
        }

        public static String Kn()
        {
            return DecodedStrings[1067] ?? Decode(1067, 195014, 12);
        }

        public static String KO()
        {
            return DecodedStrings[1068] ?? Decode(1068, 195026, 5);
        }

        public static String Ko()
        {
            return DecodedStrings[1069] ?? Decode(1069, 195031, 15);
        }

        public static String KP()
        {
            return DecodedStrings[1070] ?? Decode(1070, 195046, 15);
        }

        public static String Kp()
        {
            return DecodedStrings[1071] ?? Decode(1071, 195061, 18);
        }

        public static String KQ()
        {
            return DecodedStrings[1072] ?? Decode(1072, 195079, 29);
        }

        public static String Kq()
        {
            return DecodedStrings[1073] ?? Decode(1073, 195108, 18);
        }

        public static String KR()
        {
            return DecodedStrings[1074] ?? Decode(1074, 195126, 28);
        }

        public static String Kr()
        {
            return DecodedStrings[1075] ?? Decode(1075, 195154, 33);
        }

        public static String KS()
        {
            return DecodedStrings[1076] ?? Decode(1076, 195187, 26);
        }

        public static String Ks()
        {
            return DecodedStrings[1077] ?? Decode(1077, 195213, 34);
        }

        public static String KT()
        {
            return DecodedStrings[1078] ?? Decode(1078, 195247, 19);
        }

        public static String Kt()
        {
            return DecodedStrings[1079] ?? Decode(1079, 195266, 16);
        }

        public static String KU()
        {
            return DecodedStrings[1080] ?? Decode(1080, 195282, 30);
        }

        public static String Ku()
        {
            return DecodedStrings[1081] ?? Decode(1081, 195312, 37);
        }

        public static String KV()
        {
            return DecodedStrings[1082] ?? Decode(1082, 195349, 32);
        }

        public static String Kv()
        {
            return DecodedStrings[1083] ?? Decode(1083, 195381, 52);
        }

        public static String KW()
        {
            return DecodedStrings[1084] ?? Decode(1084, 195433, 33);
        }

        public static String Kw()
        {
            return DecodedStrings[1085] ?? Decode(1085, 195466, 12);
        }

        public static String KX()
        {
            return DecodedStrings[1086] ?? Decode(1086, 195478, 12);
        }

        public static String Kx()
        {
            return DecodedStrings[1087] ?? Decode(1087, 195490, 34);
        }

        public static String KY()
        {
            return DecodedStrings[1088] ?? Decode(1088, 195524, 10);
        }

        public static String Ky()
        {
            return DecodedStrings[1089] ?? Decode(1089, 195534, 10);
        }

        public static String KZ()
        {
            return DecodedStrings[1090] ?? Decode(1090, 195544, 35);
        }

        public static String Kz()
        {
            return DecodedStrings[1091] ?? Decode(1091, 195579, 6);
        }

        public static String kA()
        {
            return DecodedStrings[1092] ?? Decode(1092, 195585, 2);
        }

        public static String ka()
        {
            return DecodedStrings[1093] ?? Decode(1093, 195587, 1);
        }

        /// <summary>
        /// Seventy bytes at 195588, which is 195587 + 1 from ka.
        /// </summary>
        public static String kB()
        {
            return DecodedStrings[1094] ?? Decode(1094, 195588, 70);
        }

        public static String kb()
        {
            return DecodedStrings[1095] ?? Decode(1095, 195658, 24);
        }

        public static String kC()
        {
            return DecodedStrings[1096] ?? Decode(1096, 195682, 15);
        }

        public static String kc()
        {
            return DecodedStrings[1097] ?? Decode(1097, 195697, 23);
        }

        public static String kD()
        {
            return DecodedStrings[1098] ?? Decode(1098, 195720, 23);
        }

        public static String kd()
        {
            return DecodedStrings[1099] ?? Decode(1099, 195743, 32);
        }

        public static String kE()
        {
            return DecodedStrings[1100] ?? Decode(1100, 195775, 3);
        }

        public static String ke()
        {
            return DecodedStrings[1101] ?? Decode(1101, 195778, 13);
        }

        public static String kF()
        {
            return DecodedStrings[1102] ?? Decode(1102, 195791, 24);
        }

        public static String kf()
        {
            return DecodedStrings[1103] ?? Decode(1103, 195815, 11);
        }

        public static String kG()
        {
            return DecodedStrings[1104] ?? Decode(1104, 195826, 16);
        }

        public static String kg()
        {
            return DecodedStrings[1105] ?? Decode(1105, 195842, 10);
        }

        public static String kH()
        {
            return DecodedStrings[1106] ?? Decode(1106, 195852, 12);
        }

        public static String kh()
        {
            return DecodedStrings[1107] ?? Decode(1107, 195864, 13);
        }

        public static String kI()
        {
            return DecodedStrings[1108] ?? Decode(1108, 195877, 15);
        }

        public static String ki()
        {
            return DecodedStrings[1109] ?? Decode(1109, 195892, 2);
        }

        public static String kJ()
        {
            return DecodedStrings[1110] ?? Decode(1110, 195894, 2);
        }

        public static String kj()
        {
            return DecodedStrings[1111] ?? Decode(1111, 195896, 2);
        }

        public static String kK()
        {
            return DecodedStrings[1112] ?? Decode(1112, 195898, 3);
        }

        public static String kk()
        {
            return DecodedStrings[1113] ?? Decode(1113, 195901, 5);
        }

        public static String kL()
        {
            return DecodedStrings[1114] ?? Decode(1114, 195906, 5);
        }

        public static String kl()
        {
            return DecodedStrings[1115] ?? Decode(1115, 195911, 1);
        }

        public static String kM()
        {
            return DecodedStrings[1116] ?? Decode(1116, 195912, 11);
        }

        public static String km()
        {
            return DecodedStrings[1117] ?? Decode(1117, 195923, 15);
        }

        public static String kN()
        {
            return DecodedStrings[1118] ?? Decode(1118, 195938, 9);
        }

        public static String kn()
        {
            return DecodedStrings[1119] ?? Decode(1119, 195947, 2);
        }

        public static String kO()
        {
            return DecodedStrings[1120] ?? Decode(1120, 195949, 11);
        }

        public static String ko()
        {
            return DecodedStrings[1121] ?? Decode(1121, 195960, 17);
        }

        public static String kP()
        {
            return DecodedStrings[1122] ?? Decode(1122, 195977, 19);
        }

        public static String kp()
        {
            return DecodedStrings[1123] ?? Decode(1123, 195996, 2);
        }

        /// <summary>
        /// Sixty-seven bytes at 195998 (195996 + 2 from kp). They end at 196064.
        /// </summary>
        public static String kQ()
        {
            return DecodedStrings[1124] ?? Decode(1124, 195998, 67);
        }

        public static String kq()
        {
            return DecodedStrings[1125] ?? Decode(1125, 196065, 16);
        }

        public static String kR()
        {
            return DecodedStrings[1126] ?? Decode(1126, 196081, 13);
        }

        public static String kr()
        {
            return DecodedStrings[1127] ?? Decode(1127, 196094, 23);
        }

        public static String kS()
        {
            return DecodedStrings[1128] ?? Decode(1128, 196117, 13);
        }

        public static String ks()
        {
            return DecodedStrings[1129] ?? Decode(1129, 196130, 12);
        }

        public static String kT()
        {
            return DecodedStrings[1130] ?? Decode(1130, 196142, 7);
        }

        public static String kt()
        {
            return DecodedStrings[1131] ?? Decode(1131, 196149, 3);
        }

        public static String kU()
        {
            return DecodedStrings[1132] ?? Decode(1132, 196152, 12);
        }

        public static String ku()
        {
            return DecodedStrings[1133] ?? Decode(1133, 196164, 6);
        }

        public static String kV()
        {
            return DecodedStrings[1134] ?? Decode(1134, 196170, 8);
        }

        public static String kv()
        {
            return DecodedStrings[1135] ?? Decode(1135, 196178, 8);
        }

        public static String kW()
        {
            return DecodedStrings[1136] ?? Decode(1136, 196186, 6);
        }

        public static String kw()
        {
            return DecodedStrings[1137] ?? Decode(1137, 196192, 8);
        }

        public static String kX()
        {
            return DecodedStrings[1138] ?? Decode(1138, 196200, 12);
        }

        public static String kx()
        {
            return DecodedStrings[1139] ?? Decode(1139, 196212, 14);
        }

        public static String kY()
        {
            return DecodedStrings[1140] ?? Decode(1140, 196226, 8);
        }

        public static String ky()
        {
            return DecodedStrings[1141] ?? Decode(1141, 196234, 10);
        }

        public static String kZ()
        {
            return DecodedStrings[1142] ?? Decode(1142, 196244, 6);
        }

        public static String kz()
        {
            return DecodedStrings[1143] ?? Decode(1143, 196250, 11);
        }

        public static String LA()
        {
            return DecodedStrings[1144] ?? Decode(1144, 196261, 9);
        }

        public static String La()
        {
            return DecodedStrings[1145] ?? Decode(1145, 196270, 24);
        }

        public static String LB()
        {
            return DecodedStrings[1146] ?? Decode(1146, 196294, 29);
        }

        public static String Lb()
        {
            return DecodedStrings[1147] ?? Decode(1147, 196323, 3);
        }

        public static String LC()
        {
            return DecodedStrings[1148] ?? Decode(1148, 196326, 41);
        }

        public static String Lc()
        {
            return DecodedStrings[1149] ?? Decode(1149, 196367, 1);
        }

        public static String LD()
        {
            return DecodedStrings[1150] ?? Decode(1150, 196368, 24);
        }

        public static String Ld()
        {
            return DecodedStrings[1151] ?? Decode(1151, 196392, 7);
        }

        public static String LE()
        {
            return DecodedStrings[1152] ?? Decode(1152, 196399, 11);
        }

        public static String Le()
        {
            return DecodedStrings[1153] ?? Decode(1153, 196410, 3);
        }

        public static String LF()
        {
            return DecodedStrings[1154] ?? Decode(1154, 196413, 7);
        }

        public static String Lf()
        {
            return DecodedStrings[1155] ?? Decode(1155, 196420, 5);
        }

        public static String LG()
        {
            return DecodedStrings[1156] ?? Decode(1156, 196425, 9);
        }

        public static String Lg()
        {
            return DecodedStrings[1157] ?? Decode(1157, 196434, 5);
        }

        public static String LH()
        {
            return DecodedStrings[1158] ?? Decode(1158, 196439, 6);
        }

        public static String Lh()
        {
            return DecodedStrings[1159] ?? Decode(1159, 196445, 5);
        }

        public static String LI()
        {
            return DecodedStrings[1160] ?? Decode(1160, 196450, 5);
        }

        public static String Li()
        {
            return DecodedStrings[1161] ?? Decode(1161, 196455, 6);
        }

        public static String LJ()
        {
            return DecodedStrings[1162] ?? Decode(1162, 196461, 3);
        }

        public static String Lj()
        {
            return DecodedStrings[1163] ?? Decode(1163, 196464, 9);
        }

        public static String LK()
        {
            return DecodedStrings[1164] ?? Decode(1164, 196473, 6);
        }

        public static String Lk()
        {
            return DecodedStrings[1165] ?? Decode(1165, 196479, 6);
        }

        public static String LL()
        {
            return DecodedStrings[1166] ?? Decode(1166, 196485, 4);
        }

        public static String Ll()
        {
            return DecodedStrings[1167] ?? Decode(1167, 196489, 3);
        }

        public static String LM()
        {
            return DecodedStrings[1168] ?? Decode(1168, 196492, 6);
        }

        public static String Lm()
        {
            return DecodedStrings[1169] ?? Decode(1169, 196498, 8);
        }

        public static String LN()
        {
            return DecodedStrings[1170] ?? Decode(1170, 196506, 9);
        }

        public static String Ln()
        {
            return DecodedStrings[1171] ?? Decode(1171, 196515, 10);
        }

        public static String LO()
        {
            return DecodedStrings[1172] ?? Decode(1172, 196525, 7);
        }

        public static String Lo()
        {
            return DecodedStrings[1173] ?? Decode(1173, 196532, 9);
        }

        public static String LP()
        {
            return DecodedStrings[1174] ?? Decode(1174, 196541, 1);
        }

        public static String Lp()
        {
            return DecodedStrings[1175] ?? Decode(1175, 196542, 5);
        }

        public static String LQ()
        {
            return DecodedStrings[1176] ?? Decode(1176, 196547, 1);
        }

        public static String Lq()
        {
            return DecodedStrings[1177] ?? Decode(1177, 196548, 5);
        }

        public static String LR()
        {
            return DecodedStrings[1178] ?? Decode(1178, 196553, 5);
        }

        public static String Lr()
        {
            return DecodedStrings[1179] ?? Decode(1179, 196558, 6);
        }

        public static String LS()
        {
            return DecodedStrings[1180] ?? Decode(1180, 196564, 1);
        }

        public static String Ls()
        {
            return DecodedStrings[1181] ?? Decode(1181, 196565, 9);
        }

        public static String LT()
        {
            return DecodedStrings[1182] ?? Decode(1182, 196574, 5);
        }

        public static String Lt()
        {
            return DecodedStrings[1183] ?? Decode(1183, 196579, 1);
        }

        public static String LU()
        {
            return DecodedStrings[1184] ?? Decode(1184, 196580, 9);
        }

        public static String Lu()
        {
            return DecodedStrings[1185] ?? Decode(1185, 196589, 11);
        }

        public static String LV()
        {
            return DecodedStrings[1186] ?? Decode(1186, 196600, 1);
        }

        public static String Lv()
        {
            return DecodedStrings[1187] ?? Decode(1187, 196601, 9);
        }

        public static String LW()
        {
            return DecodedStrings[1188] ?? Decode(1188, 196610, 12);
        }

        public static String Lw()
        {
            return DecodedStrings[1189] ?? Decode(1189, 196622, 1);
        }

        public static String LX()
        {
            return DecodedStrings[1190] ?? Decode(1190, 196623, 5);
        }

        public static String Lx()
        {
            return DecodedStrings[1191] ?? Decode(1191, 196628, 5);
        }

        public static String LY()
        {
            return DecodedStrings[1192] ?? Decode(1192, 196633, 12);
        }

        public static String Ly()
        {
            return DecodedStrings[1193] ?? Decode(1193, 196645, 24);
        }

        public static String LZ()
        {
            return DecodedStrings[1194] ?? Decode(1194, 196669, 24);
        }

        public static String Lz()
        {
            return DecodedStrings[1195] ?? Decode(1195, 196693, 17);
        }

        public static String lA()
        {
            return DecodedStrings[1196] ?? Decode(1196, 196710, 13);
        }

        public static String la()
        {
            return DecodedStrings[1197] ?? Decode(1197, 196723, 19);
        }

        public static String lB()
        {
            return DecodedStrings[1198] ?? Decode(1198, 196742, 14);
        }

        public static String lb()
        {
            return DecodedStrings[1199] ?? Decode(1199, 196756, 27);
        }

        public static String lC()
        {
            return DecodedStrings[1200] ?? Decode(1200, 196783, 5);
        }

        public static String lc()
        {
            return DecodedStrings[1201] ?? Decode(1201, 196788, 10);
        }

        public static String lD()
        {
            return DecodedStrings[1202] ?? Decode(1202, 196798, 10);
        }

        public static String ld()
        {
            return DecodedStrings[1203] ?? Decode(1203, 196808, 8);
        }

        public static String lE()
        {
            return DecodedStrings[1204] ?? Decode(1204, 196816, 11);
        }

        public static String le()
        {
            return DecodedStrings[1205] ?? Decode(1205, 196827, 2);
        }

        public static String lF()
        {
            return DecodedStrings[1206] ?? Decode(1206, 196829, 6);
        }

        public static String lf()
        {
            return DecodedStrings[1207] ?? Decode(1207, 196835, 18);
        }

        public static String lG()
        {
            return DecodedStrings[1208] ?? Decode(1208, 196853, 30);
        }

        public static String lg()
        {
            return DecodedStrings[1209] ?? Decode(1209, 196883, 17);
        }

        public static String lH()
        {
            return DecodedStrings[1210] ?? Decode(1210, 196900, 20);
        }

        public static String lh()
        {
            return DecodedStrings[1211] ?? Decode(1211, 196920, 16);
        }

        public static String lI()
        {
            return DecodedStrings[1212] ?? Decode(1212, 196936, 21);
        }

        public static String li()
        {
            return DecodedStrings[1213] ?? Decode(1213, 196957, 22);
        }

        public static String lJ()
        {
            return DecodedStrings[1214] ?? Decode(1214, 196979, 24);
        }

        public static String lj()
        {
            return DecodedStrings[1215] ?? Decode(1215, 197003, 56);
        }

        public static String lK()
        {
            return DecodedStrings[1216] ?? Decode(1216, 197059, 15);
        }

        public static String lk()
        {
            return DecodedStrings[1217] ?? Decode(1217, 197074, 7);
        }

        public static String lL()
        {
            return DecodedStrings[1218] ?? Decode(1218, 197081, 11);
        }

        public static String ll()
        {
            return DecodedStrings[1219] ?? Decode(1219, 197092, 11);
        }

        public static String lM()
        {
            return DecodedStrings[1220] ?? Decode(1220, 197103, 2);
        }

        public static String lm()
        {
            return DecodedStrings[1221] ?? Decode(1221, 197105, 2);
        }

        public static String lN()
        {
            return DecodedStrings[1222] ?? Decode(1222, 197107, 17);
        }

        public static String ln()
        {
            return DecodedStrings[1223] ?? Decode(1223, 197124, 25);
        }

        public static String lO()
        {
            return DecodedStrings[1224] ?? Decode(1224, 197149, 13);
        }

        public static String lo()
        {
            return DecodedStrings[1225] ?? Decode(1225, 197162, 10);
        }

        public static String lP()
        {
            return DecodedStrings[1226] ?? Decode(1226, 197172, 15);
        }

        public static String lp()
        {
            return DecodedStrings[1227] ?? Decode(1227, 197187, 28);
        }

        public static String lQ()
        {
            return DecodedStrings[1228] ?? Decode(1228, 197215, 36);
        }

        public static String lq()
        {
            return DecodedStrings[1229] ?? Decode(1229, 197251, 7);
        }

        public static String lR()
        {
            return DecodedStrings[1230] ?? Decode(1230, 197258, 16);
        }

        public static String lr()
        {
            return DecodedStrings[1231] ?? Decode(1231, 197274, 32);
        }

        public static String lS()
        {
            return DecodedStrings[1232] ?? Decode(1232, 197306, 14);
        }

        public static String ls()
        {
            return DecodedStrings[1233] ?? Decode(1233, 197320, 18);
        }

        public static String lT()
        {
            return DecodedStrings[1234] ?? Decode(1234, 197338, 35);
        }

        public static String lt()
        {
            return DecodedStrings[1235] ?? Decode(1235, 197373, 18);
        }

        public static String lU()
        {
            return DecodedStrings[1236] ?? Decode(1236, 197391, 17);
        }

        public static String lu()
        {
            return DecodedStrings[1237] ?? Decode(1237, 197408, 8);
        }

        public static String lV()
        {
            return DecodedStrings[1238] ?? Decode(1238, 197416, 31);
        }

        public static String lv()
        {
            return DecodedStrings[1239] ?? Decode(1239, 197447, 5);
        }

        public static String lW()
        {
            return DecodedStrings[1240] ?? Decode(1240, 197452, 14);
        }

        public static String lw()
        {
            return DecodedStrings[1241] ?? Decode(1241, 197466, 14);
        }

        public static String lX()
        {
            return DecodedStrings[1242] ?? Decode(1242, 197480, 16);
        }

        public static String lx()
        {
            return DecodedStrings[1243] ?? Decode(1243, 197496, 6);
        }

        public static String lY()
        {
            return DecodedStrings[1244] ?? Decode(1244, 197502, 12);
        }

        public static String ly()
        {
            return DecodedStrings[1245] ?? Decode(1245, 197514, 15);
        }

        public static String lZ()
        {
            return DecodedStrings[1246] ?? Decode(1246, 197529, 13);
        }

        public static String lz()
        {
            return DecodedStrings[1247] ?? Decode(1247, 197542, 44);
        }

        public static String MA()
        {
            return DecodedStrings[1248] ?? Decode(1248, 197586, 21);
        }

        public static String Ma()
        {
            return DecodedStrings[1249] ?? Decode(1249, 197607, 18);
        }

        public static String MB()
        {
            return DecodedStrings[1250] ?? Decode(1250, 197625, 2);
        }

        public static String Mb()
        {
            return DecodedStrings[1251] ?? Decode(1251, 197627, 3);
        }

        public static String MC()
        {
            return DecodedStrings[1252] ?? Decode(1252, 197630, 18);
        }

        public static String Mc()
        {
            return DecodedStrings[1253] ?? Decode(1253, 197648, 13);
        }

        public static String MD()
        {
            return DecodedStrings[1254] ?? Decode(1254, 197661, 21);
        }

        public static String Md()
        {
            return DecodedStrings[1255] ?? Decode(1255, 197682, 21);
        }

        public static String ME()
        {
            return DecodedStrings[1256] ?? Decode(1256, 197703, 6);
        }

        public static String Me()
        {
            return DecodedStrings[1257] ?? Decode(1257, 197709, 11);
        }

        public static String MF()
        {
            return DecodedStrings[1258] ?? Decode(1258, 197720, 12);
        }

        public static String Mf()
        {
            return DecodedStrings[1259] ?? Decode(1259, 197732, 46);
        }

        public static String MG()
        {
            return DecodedStrings[1260] ?? Decode(1260, 197778, 44);
        }

        public static String Mg()
        {
            return DecodedStrings[1261] ?? Decode(1261, 197822, 28);
        }

        public static String MH()
        {
            return DecodedStrings[1262] ?? Decode(1262, 197850, 52);
        }

        public static String Mh()
        {
            return DecodedStrings[1263] ?? Decode(1263, 197902, 33);
        }

        public static String MI()
        {
            return DecodedStrings[1264] ?? Decode(1264, 197935, 3);
        }

        public static String Mi()
        {
            return DecodedStrings[1265] ?? Decode(1265, 197938, 42);
        }

        public static String MJ()
        {
            return DecodedStrings[1266] ?? Decode(1266, 197980, 12);
        }

        public static String Mj()
        {
            return DecodedStrings[1267] ?? Decode(1267, 197992, 48);
        }

        public static String MK()
        {
            return DecodedStrings[1268] ?? Decode(1268, 198040, 32);
        }

        public static String Mk()
        {
            return DecodedStrings[1269] ?? Decode(1269, 198072, 8);
        }

        public static String ML()
        {
            return DecodedStrings[1270] ?? Decode(1270, 198080, 52);
        }

        public static String Ml()
        {
            return DecodedStrings[1271] ?? Decode(1271, 198132, 58);
        }

        public static String MM()
        {
            return DecodedStrings[1272] ?? Decode(1272, 198190, 40);
        }

        public static String Mm()
        {
            return DecodedStrings[1273] ?? Decode(1273, 198230, 51);
        }

        public static String MN()
        {
            return DecodedStrings[1274] ?? Decode(1274, 198281, 59);
        }

        public static String Mn()
        {
            return DecodedStrings[1275] ?? Decode(1275, 198340, 43);
        }

        public static String MO()
        {
            return DecodedStrings[1276] ?? Decode(1276, 198383, 57);
        }

        public static String Mo()
        {
            return DecodedStrings[1277] ?? Decode(1277, 198440, 9);
        }

        public static String MP()
        {
            return DecodedStrings[1278] ?? Decode(1278, 198449, 31);
        }

        public static String Mp()
        {
            return DecodedStrings[1279] ?? Decode(1279, 198480, 41);
        }

        public static String MQ()
        {
            return DecodedStrings[1280] ?? Decode(1280, 198521, 10);
        }

        public static String Mq()
        {
            return DecodedStrings[1281] ?? Decode(1281, 198531, 7);
        }

        public static String MR()
        {
            return DecodedStrings[1282] ?? Decode(1282, 198538, 9);
        }

        public static String Mr()
        {
            return DecodedStrings[1283] ?? Decode(1283, 198547, 22);
        }

        public static String MS()
        {
            return DecodedStrings[1284] ?? Decode(1284, 198569, 18);
        }

        public static String Ms()
        {
            return DecodedStrings[1285] ?? Decode(1285, 198587, 28);
        }

        public static String MT()
        {
            return DecodedStrings[1286] ?? Decode(1286, 198615, 11);
        }

        public static String Mt()
        {
            return DecodedStrings[1287] ?? Decode(1287, 198626, 17);
        }

        public static String MU()
        {
            return DecodedStrings[1288] ?? Decode(1288, 198643, 17);
        }

        public static String Mu()
        {
            return DecodedStrings[1289] ?? Decode(1289, 198660, 16);
        }

        public static String MV()
        {
            return DecodedStrings[1290] ?? Decode(1290, 198676, 11);
        }

        public static String Mv()
        {
            return DecodedStrings[1291] ?? Decode(1291, 198687, 9);
        }

        public static String MW()
        {
            return DecodedStrings[1292] ?? Decode(1292, 198696, 3);
        }

        public static String Mw()
        {
            return DecodedStrings[1293] ?? Decode(1293, 198699, 15);
        }

        public static String MX()
        {
            return DecodedStrings[1294] ?? Decode(1294, 198714, 1);
        }

        public static String Mx()
        {
            return DecodedStrings[1295] ?? Decode(1295, 198715, 14);
        }

        public static String MY()
        {
            return DecodedStrings[1296] ?? Decode(1296, 198729, 14);
        }

        public static String My()
        {
            return DecodedStrings[1297] ?? Decode(1297, 198743, 18);
        }

        public static String MZ()
        {
            return DecodedStrings[1298] ?? Decode(1298, 198761, 23);
        }

        public static String Mz()
        {
            return DecodedStrings[1299] ?? Decode(1299, 198784, 10);
        }

        public static String mA()
        {
            return DecodedStrings[1300] ?? Decode(1300, 198794, 5);
        }

        public static String ma()
        {
            return DecodedStrings[1301] ?? Decode(1301, 198799, 12);
        }

        public static String mB()
        {
            return DecodedStrings[1302] ?? Decode(1302, 198811, 24);
        }

        public static String mb()
        {
            return DecodedStrings[1303] ?? Decode(1303, 198835, 29);
        }

        public static String mC()
        {
            return DecodedStrings[1304] ?? Decode(1304, 198864, 11);
        }

        public static String mc()
        {
            return DecodedStrings[1305] ?? Decode(1305, 198875, 20);
        }

        public static String mD()
        {
            return DecodedStrings[1306] ?? Decode(1306, 198895, 20);
        }

        public static String md()
        {
            return DecodedStrings[1307] ?? Decode(1307, 198915, 20);
        }

        public static String mE()
        {
            return DecodedStrings[1308] ?? Decode(1308, 198935, 13);
        }

        public static String me()
        {
            return DecodedStrings[1309] ?? Decode(1309, 198948, 20);
        }

        public static String mF()
        {
            return DecodedStrings[1310] ?? Decode(1310, 198968, 9);
        }

        public static String mf()
        {
            return DecodedStrings[1311] ?? Decode(1311, 198977, 14);
        }

        public static String mG()
        {
            return DecodedStrings[1312] ?? Decode(1312, 198991, 12);
        }

        public static String mg()
        {
            return DecodedStrings[1313] ?? Decode(1313, 199003, 43);
        }

        public static String mH()
        {
            return DecodedStrings[1314] ?? Decode(1314, 199046, 16);
        }

        public static String mh()
        {
            return DecodedStrings[1315] ?? Decode(1315, 199062, 40);
        }

        public static String mI()
        {
            return DecodedStrings[1316] ?? Decode(1316, 199102, 25);
        }

        public static String mi()
        {
            return DecodedStrings[1317] ?? Decode(1317, 199127, 5);
        }

        public static String mJ()
        {
            return DecodedStrings[1318] ?? Decode(1318, 199132, 7);
        }

        public static String mj()
        {
            return DecodedStrings[1319] ?? Decode(1319, 199139, 6);
        }

        public static String mK()
        {
            return DecodedStrings[1320] ?? Decode(1320, 199145, 37);
        }

        public static String mk()
        {
            return DecodedStrings[1321] ?? Decode(1321, 199182, 16);
        }

        public static String mL()
        {
            return DecodedStrings[1322] ?? Decode(1322, 199198, 9);
        }

        public static String ml()
        {
            return DecodedStrings[1323] ?? Decode(1323, 199207, 11);
        }

        public static String mM()
        {
            return DecodedStrings[1324] ?? Decode(1324, 199218, 13);
        }

        public static String mm()
        {
            return DecodedStrings[1325] ?? Decode(1325, 199231, 5);
        }

        public static String mN()
        {
            return DecodedStrings[1326] ?? Decode(1326, 199236, 43);
        }

        /// <summary>
        /// Seven thousand twenty-one bytes at 199279 (199236 + 43 from mN). mO starts at 206300.
        /// </summary>
        public static String mn()
        {
            return DecodedStrings[1327] ?? Decode(1327, 199279, 7021);
        }

        public static String mO()
        {
            return DecodedStrings[1328] ?? Decode(1328, 206300, 8);
        }

        public static String mo()
        {
            return DecodedStrings[1329] ?? Decode(1329, 206308, 11);
        }

        public static String mP()
        {
            return DecodedStrings[1330] ?? Decode(1330, 206319, 14);
        }

        public static String mp()
        {
            return DecodedStrings[1331] ?? Decode(1331, 206333, 9);
        }

        public static String mQ()
        {
            return DecodedStrings[1332] ?? Decode(1332, 206342, 44);
        }

        public static String mq()
        {
            return DecodedStrings[1333] ?? Decode(1333, 206386, 8);
        }

        public static String mR()
        {
            return DecodedStrings[1334] ?? Decode(1334, 206394, 8);
        }

        public static String mr()
        {
            return DecodedStrings[1335] ?? Decode(1335, 206402, 10);
        }

        public static String mS()
        {
            return DecodedStrings[1336] ?? Decode(1336, 206412, 58);
        }

        public static String ms()
        {
            return DecodedStrings[1337] ?? Decode(1337, 206470, 7);
        }

        public static String mT()
        {
            return DecodedStrings[1338] ?? Decode(1338, 206477, 11);
        }

        public static String mt()
        {
            return DecodedStrings[1339] ?? Decode(1339, 206488, 47);
        }

        public static String mU()
        {
            return DecodedStrings[1340] ?? Decode(1340, 206535, 8);
        }

        public static String mu()
        {
            return DecodedStrings[1341] ?? Decode(1341, 206543, 62);
        }

        public static String mV()
        {
            return DecodedStrings[1342] ?? Decode(1342, 206605, 8);
        }

        public static String mv()
        {
            return DecodedStrings[1343] ?? Decode(1343, 206613, 54);
        }

        public static String mW()
        {
            return DecodedStrings[1344] ?? Decode(1344, 206667, 61);
        }

        public static String mw()
        {
            return DecodedStrings[1345] ?? Decode(1345, 206728, 9);
        }

        public static String mX()
        {
            return DecodedStrings[1346] ?? Decode(1346, 206737, 18);
        }

        public static String mx()
        {
            return DecodedStrings[1347] ?? Decode(1347, 206755, 16);
        }

        public static String mY()
        {
            return DecodedStrings[1348] ?? Decode(1348, 206771, 35);
        }

        public static String my()
        {
            return DecodedStrings[1349] ?? Decode(1349, 206806, 36);
        }

        public static String mZ()
        {
            return DecodedStrings[1350] ?? Decode(1350, 206842, 7);
        }

        public static String mz()
        {
            return DecodedStrings[1351] ?? Decode(1351, 206849, 26);
        }

        public static String NA()
        {
            return DecodedStrings[1352] ?? Decode(1352, 206875, 12);
        }

        public static String Na()
        {
            return DecodedStrings[1353] ?? Decode(1353, 206887, 24);
        }

        public static String NB()
        {
            return DecodedStrings[1354] ?? Decode(1354, 206911, 46);
        }

        public static String Nb()
        {
            return DecodedStrings[1355] ?? Decode(1355, 206957, 45);
        }

        public static String NC()
        {
            return DecodedStrings[1356] ?? Decode(1356, 207002, 52);
        }

        /// <summary>
        /// Ninety-three bytes at 207054, which is 207002 + 52 from NC.
        /// </summary>
        public static String Nc()
        {
            return DecodedStrings[1357] ?? Decode(1357, 207054, 93);
        }

        public static String ND()
        {
            return DecodedStrings[1358] ?? Decode(1358, 207147, 24);
        }

        public static String Nd()
        {
            return DecodedStrings[1359] ?? Decode(1359, 207171, 16);
        }

        public static String NE()
        {
            return DecodedStrings[1360] ?? Decode(1360, 207187, 18);
        }

        public static String Ne()
        {
            return DecodedStrings[1361] ?? Decode(1361, 207205, 16);
        }

        public static String NF()
        {
            return DecodedStrings[1362] ?? Decode(1362, 207221, 19);
        }

        public static String Nf()
        {
            return DecodedStrings[1363] ?? Decode(1363, 207240, 21);
        }

        public static String NG()
        {
            return DecodedStrings[1364] ?? Decode(1364, 207261, 11);
        }

        public static String Ng()
        {
            return DecodedStrings[1365] ?? Decode(1365, 207272, 16);
        }

        public static String NH()
        {
            return DecodedStrings[1366] ?? Decode(1366, 207288, 20);
        }

        public static String Nh()
        {
            return DecodedStrings[1367] ?? Decode(1367, 207308, 17);
        }

        public static String NI()
        {
            return DecodedStrings[1368] ?? Decode(1368, 207325, 13);
        }

        public static String Ni()
        {
            return DecodedStrings[1369] ?? Decode(1369, 207338, 18);
        }

        public static String NJ()
        {
            return DecodedStrings[1370] ?? Decode(1370, 207356, 14);
        }

        public static String Nj()
        {
            return DecodedStrings[1371] ?? Decode(1371, 207370, 15);
        }

        public static String NK()
        {
            return DecodedStrings[1372] ?? Decode(1372, 207385, 17);
        }

        public static String Nk()
        {
            return DecodedStrings[1373] ?? Decode(1373, 207402, 18);
        }

        public static String NL()
        {
            return DecodedStrings[1374] ?? Decode(1374, 207420, 20);
        }

        public static String Nl()
        {
            return DecodedStrings[1375] ?? Decode(1375, 207440, 11);
        }

        public static String NM()
        {
            return DecodedStrings[1376] ?? Decode(1376, 207451, 12);
        }

        public static String Nm()
        {
            return DecodedStrings[1377] ?? Decode(1377, 207463, 15);
        }

        public static String NN()
        {
            return DecodedStrings[1378] ?? Decode(1378, 207478, 14);
        }

        public static String Nn()
        {
            return DecodedStrings[1379] ?? Decode(1379, 207492, 14);
        }

        public static String NO()
        {
            return DecodedStrings[1380] ?? Decode(1380, 207506, 14);
        }

        public static String No()
        {
            return DecodedStrings[1381] ?? Decode(1381, 207520, 14);
        }

        public static String NP()
        {
            return DecodedStrings[1382] ?? Decode(1382, 207534, 20);
        }

        public static String Np()
        {
            return DecodedStrings[1383] ?? Decode(1383, 207554, 23);
        }

        public static String NQ()
        {
            return DecodedStrings[1384] ?? Decode(1384, 207577, 26);
        }

        public static String Nq()
        {
            return DecodedStrings[1385] ?? Decode(1385, 207603, 21);
        }

        public static String NR()
        {
            return DecodedStrings[1386] ?? Decode(1386, 207624, 22);
        }

        public static String Nr()
        {
            return DecodedStrings[1387] ?? Decode(1387, 207646, 2);
        }

        public static String NS()
        {
            return DecodedStrings[1388] ?? Decode(1388, 207648, 11);
        }

        public static String Ns()
        {
            return DecodedStrings[1389] ?? Decode(1389, 207659, 46);
        }

        public static String NT()
        {
            return DecodedStrings[1390] ?? Decode(1390, 207705, 42);
        }

        public static String Nt()
        {
            return DecodedStrings[1391] ?? Decode(1391, 207747, 21);
        }

        public static String NU()
        {
            return DecodedStrings[1392] ?? Decode(1392, 207768, 30);
        }

        public static String Nu()
        {
            return DecodedStrings[1393] ?? Decode(1393, 207798, 37);
        }

        /// <summary>
        /// Six hundred seventy-four bytes at 207835 (207798 + 37 from Nu). They end at 208508.
        /// </summary>
        public static String NV()
        {
            return DecodedStrings[1394] ?? Decode(1394, 207835, 674);
        }

        public static String Nv()
        {
            return DecodedStrings[1395] ?? Decode(1395, 208509, 6);
        }

        public static String NW()
        {
            return DecodedStrings[1396] ?? Decode(1396, 208515, 23);
        }

        public static String Nw()
        {
            return DecodedStrings[1397] ?? Decode(1397, 208538, 60);
        }

        public static String NX()
        {
            return DecodedStrings[1398] ?? Decode(1398, 208598, 21);
        }

        public static String Nx()
        {
            return DecodedStrings[1399] ?? Decode(1399, 208619, 68);
        }

        public static String NY()
        {
            return DecodedStrings[1400] ?? Decode(1400, 208687, 5);
        }

        public static String Ny()
        {
            return DecodedStrings[1401] ?? Decode(1401, 208692, 21);
        }

        public static String NZ()
        {
            return DecodedStrings[1402] ?? Decode(1402, 208713, 26);
        }

        public static String Nz()
        {
            return DecodedStrings[1403] ?? Decode(1403, 208739, 28);
        }

        public static String nA()
        {
            return DecodedStrings[1404] ?? Decode(1404, 208767, 31);
        }

        public static String na()
        {
            return DecodedStrings[1405] ?? Decode(1405, 208798, 14);
        }

        public static String nB()
        {
            return DecodedStrings[1406] ?? Decode(1406, 208812, 62);
        }

        public static String nb()
        {
            return DecodedStrings[1407] ?? Decode(1407, 208874, 31);
        }

        public static String nC()
        {
            return DecodedStrings[1408] ?? Decode(1408, 208905, 32);
        }

        public static String nc()
        {
            return DecodedStrings[1409] ?? Decode(1409, 208937, 3);
        }

        public static String nD()
        {
            return DecodedStrings[1410] ?? Decode(1410, 208940, 23);
        }

        public static String nd()
        {
            return DecodedStrings[1411] ?? Decode(1411, 208963, 24);
        }

        public static String nE()
        {
            return DecodedStrings[1412] ?? Decode(1412, 208987, 29);
        }

        public static String ne()
        {
            return DecodedStrings[1413] ?? Decode(1413, 209016, 32);
        }

        public static String nF()
        {
            return DecodedStrings[1414] ?? Decode(1414, 209048, 63);
        }

        public static String nf()
        {
            return DecodedStrings[1415] ?? Decode(1415, 209111, 33);
        }

        public static String nG()
        {
            return DecodedStrings[1416] ?? Decode(1416, 209144, 67);
        }

        public static String ng()
        {
            return DecodedStrings[1417] ?? Decode(1417, 209211, 30);
        }

        public static String nH()
        {
            return DecodedStrings[1418] ?? Decode(1418, 209241, 40);
        }

        public static String nh()
        {
            return DecodedStrings[1419] ?? Decode(1419, 209281, 37);
        }

        /// <summary>
        /// One hundred seventeen bytes at 209318 (209281 + 37 from nh). nY later reads another 117
        /// bytes, at 210303.
        /// </summary>
        public static String nI()
        {
            return DecodedStrings[1420] ?? Decode(1420, 209318, 117);
        }

        public static String ni()
        {
            return DecodedStrings[1421] ?? Decode(1421, 209435, 34);
        }

        public static String nJ()
        {
            return DecodedStrings[1422] ?? Decode(1422, 209469, 33);
        }

        public static String nj()
        {
            return DecodedStrings[1423] ?? Decode(1423, 209502, 23);
        }

        public static String nK()
        {
            return DecodedStrings[1424] ?? Decode(1424, 209525, 6);
        }

        public static String nk()
        {
            return DecodedStrings[1425] ?? Decode(1425, 209531, 12);
        }

        public static String nL()
        {
            return DecodedStrings[1426] ?? Decode(1426, 209543, 28);
        }

        public static String nl()
        {
            return DecodedStrings[1427] ?? Decode(1427, 209571, 51);
        }

        public static String nM()
        {
            return DecodedStrings[1428] ?? Decode(1428, 209622, 17);
        }

        public static String nm()
        {
            return DecodedStrings[1429] ?? Decode(1429, 209639, 22);
        }

        public static String nN()
        {
            return DecodedStrings[1430] ?? Decode(1430, 209661, 27);
        }

        public static String nn()
        {
            return DecodedStrings[1431] ?? Decode(1431, 209688, 28);
        }

        public static String nO()
        {
            return DecodedStrings[1432] ?? Decode(1432, 209716, 51);
        }

        public static String no()
        {
            return DecodedStrings[1433] ?? Decode(1433, 209767, 33);
        }

        public static String nP()
        {
            return DecodedStrings[1434] ?? Decode(1434, 209800, 30);
        }

        public static String np()
        {
            return DecodedStrings[1435] ?? Decode(1435, 209830, 36);
        }

        public static String nQ()
        {
            return DecodedStrings[1436] ?? Decode(1436, 209866, 19);
        }

        public static String nq()
        {
            return DecodedStrings[1437] ?? Decode(1437, 209885, 27);
        }

        public static String nR()
        {
            return DecodedStrings[1438] ?? Decode(1438, 209912, 14);
        }

        public static String nr()
        {
            return DecodedStrings[1439] ?? Decode(1439, 209926, 58);
        }

        public static String nS()
        {
            return DecodedStrings[1440] ?? Decode(1440, 209984, 24);
        }

        public static String ns()
        {
            return DecodedStrings[1441] ?? Decode(1441, 210008, 17);
        }

        public static String nT()
        {
            return DecodedStrings[1442] ?? Decode(1442, 210025, 15);
        }

        public static String nt()
        {
            return DecodedStrings[1443] ?? Decode(1443, 210040, 38);
        }

        public static String nU()
        {
            return DecodedStrings[1444] ?? Decode(1444, 210078, 23);
        }

        public static String nu()
        {
            return DecodedStrings[1445] ?? Decode(1445, 210101, 13);
        }

        public static String nV()
        {
            return DecodedStrings[1446] ?? Decode(1446, 210114, 15);
        }

        public static String nv()
        {
            return DecodedStrings[1447] ?? Decode(1447, 210129, 29);
        }

        public static String nW()
        {
            return DecodedStrings[1448] ?? Decode(1448, 210158, 25);
        }

        public static String nw()
        {
            return DecodedStrings[1449] ?? Decode(1449, 210183, 31);
        }

        public static String nX()
        {
            return DecodedStrings[1450] ?? Decode(1450, 210214, 58);
        }

        public static String nx()
        {
            return DecodedStrings[1451] ?? Decode(1451, 210272, 31);
        }

        /// <summary>
        /// One hundred seventeen bytes at 210303, which is 210272 + 31 from nx. They end at 210419.
        /// </summary>
        public static String nY()
        {
            return DecodedStrings[1452] ?? Decode(1452, 210303, 117);
        }

        public static String ny()
        {
            return DecodedStrings[1453] ?? Decode(1453, 210420, 22);
        }

        public static String nZ()
        {
            return DecodedStrings[1454] ?? Decode(1454, 210442, 30);
        }

        public static String nz()
        {
            return DecodedStrings[1455] ?? Decode(1455, 210472, 69);
        }

        public static String OA()
        {
            return DecodedStrings[1456] ?? Decode(1456, 210541, 24);
        }

        public static String Oa()
        {
            return DecodedStrings[1457] ?? Decode(1457, 210565, 81);
        }

        public static String OB()
        {
            return DecodedStrings[1458] ?? Decode(1458, 210646, 10);
        }

        public static String Ob()
        {
            return DecodedStrings[1459] ?? Decode(1459, 210656, 21);
        }

        public static String OC()
        {
            return DecodedStrings[1460] ?? Decode(1460, 210677, 7);
        }

        public static String Oc()
        {
            return DecodedStrings[1461] ?? Decode(1461, 210684, 7);
        }

        public static String OD()
        {
            return DecodedStrings[1462] ?? Decode(1462, 210691, 10);
        }

        public static String Od()
        {
            return DecodedStrings[1463] ?? Decode(1463, 210701, 14);
        }

        public static String OE()
        {
            return DecodedStrings[1464] ?? Decode(1464, 210715, 38);
        }

        public static String Oe()
        {
            return DecodedStrings[1465] ?? Decode(1465, 210753, 23);
        }

        public static String OF()
        {
            return DecodedStrings[1466] ?? Decode(1466, 210776, 20);
        }

        public static String Of()
        {
            return DecodedStrings[1467] ?? Decode(1467, 210796, 46);
        }

        public static String OG()
        {
            return DecodedStrings[1468] ?? Decode(1468, 210842, 25);
        }

        public static String Og()
        {
            return DecodedStrings[1469] ?? Decode(1469, 210867, 51);
        }

        public static String OH()
        {
            return DecodedStrings[1470] ?? Decode(1470, 210918, 22);
        }

        public static String Oh()
        {
            return DecodedStrings[1471] ?? Decode(1471, 210940, 21);
        }

        public static String OI()
        {
            return DecodedStrings[1472] ?? Decode(1472, 210961, 26);
        }

        public static String Oi()
        {
            return DecodedStrings[1473] ?? Decode(1473, 210987, 17);
        }

        public static String OJ()
        {
            return DecodedStrings[1474] ?? Decode(1474, 211004, 20);
        }

        public static String Oj()
        {
            return DecodedStrings[1475] ?? Decode(1475, 211024, 52);
        }

        public static String OK()
        {
            return DecodedStrings[1476] ?? Decode(1476, 211076, 25);
        }

        public static String Ok()
        {
            return DecodedStrings[1477] ?? Decode(1477, 211101, 26);
        }

        public static String OL()
        {
            return DecodedStrings[1478] ?? Decode(1478, 211127, 58);
        }

        public static String Ol()
        {
            return DecodedStrings[1479] ?? Decode(1479, 211185, 37);
        }

        public static String OM()
        {
            return DecodedStrings[1480] ?? Decode(1480, 211222, 24);
        }

        public static String Om()
        {
            return DecodedStrings[1481] ?? Decode(1481, 211246, 36);
        }

        public static String ON()
        {
            return DecodedStrings[1482] ?? Decode(1482, 211282, 54);
        }

        public static String On()
        {
            return DecodedStrings[1483] ?? Decode(1483, 211336, 33);
        }

        public static String OO()
        {
            return DecodedStrings[1484] ?? Decode(1484, 211369, 25);
        }

        public static String Oo()
        {
            return DecodedStrings[1485] ?? Decode(1485, 211394, 17);
        }

        public static String OP()
        {
            return DecodedStrings[1486] ?? Decode(1486, 211411, 25);
        }

        public static String Op()
        {
            return DecodedStrings[1487] ?? Decode(1487, 211436, 23);
        }

        public static String OQ()
        {
            return DecodedStrings[1488] ?? Decode(1488, 211459, 31);
        }

        public static String Oq()
        {
            return DecodedStrings[1489] ?? Decode(1489, 211490, 11);
        }

        public static String OR()
        {
            return DecodedStrings[1490] ?? Decode(1490, 211501, 12);
        }

        public static String Or()
        {
            return DecodedStrings[1491] ?? Decode(1491, 211513, 18);
        }

        public static String OS()
        {
            return DecodedStrings[1492] ?? Decode(1492, 211531, 22);
        }

        public static String Os()
        {
            return DecodedStrings[1493] ?? Decode(1493, 211553, 12);
        }

        public static String OT()
        {
            return DecodedStrings[1494] ?? Decode(1494, 211565, 11);
        }

        public static String Ot()
        {
            return DecodedStrings[1495] ?? Decode(1495, 211576, 6);
        }

        public static String OU()
        {
            return DecodedStrings[1496] ?? Decode(1496, 211582, 19);
        }

        public static String Ou()
        {
            return DecodedStrings[1497] ?? Decode(1497, 211601, 3);
        }

        public static String OV()
        {
            return DecodedStrings[1498] ?? Decode(1498, 211604, 21);
        }

        public static String Ov()
        {
            return DecodedStrings[1499] ?? Decode(1499, 211625, 26);
        }

        public static String OW()
        {
            return DecodedStrings[1500] ?? Decode(1500, 211651, 15);
        }

        public static String Ow()
        {
            return DecodedStrings[1501] ?? Decode(1501, 211666, 19);
        }

        public static String OX()
        {
            return DecodedStrings[1502] ?? Decode(1502, 211685, 10);
        }

        public static String Ox()
        {
            return DecodedStrings[1503] ?? Decode(1503, 211695, 15);
        }

        public static String OY()
        {
            return DecodedStrings[1504] ?? Decode(1504, 211710, 3);
        }

        public static String Oy()
        {
            return DecodedStrings[1505] ?? Decode(1505, 211713, 26);
        }

        public static String OZ()
        {
            return DecodedStrings[1506] ?? Decode(1506, 211739, 5);
        }

        public static String Oz()
        {
            return DecodedStrings[1507] ?? Decode(1507, 211744, 6);
        }

        public static String oA()
        {
            return DecodedStrings[1508] ?? Decode(1508, 211750, 12);
        }

        public static String oa()
        {
            return DecodedStrings[1509] ?? Decode(1509, 211762, 18);
        }

        public static String oB()
        {
            return DecodedStrings[1510] ?? Decode(1510, 211780, 16);
        }

        public static String ob()
        {
            return DecodedStrings[1511] ?? Decode(1511, 211796, 32);
        }

        public static String oC()
        {
            return DecodedStrings[1512] ?? Decode(1512, 211828, 27);
        }

        public static String oc()
        {
            return DecodedStrings[1513] ?? Decode(1513, 211855, 17);
        }

        public static String oD()
        {
            return DecodedStrings[1514] ?? Decode(1514, 211872, 40);
        }

        public static String od()
        {
            return DecodedStrings[1515] ?? Decode(1515, 211912, 44);
        }

        public static String oE()
        {
            return DecodedStrings[1516] ?? Decode(1516, 211956, 11);
        }

        public static String oe()
        {
            return DecodedStrings[1517] ?? Decode(1517, 211967, 43);
        }

        public static String oF()
        {
            return DecodedStrings[1518] ?? Decode(1518, 212010, 25);
        }

        public static String of()
        {
            return DecodedStrings[1519] ?? Decode(1519, 212035, 48);
        }

        public static String oG()
        {
            return DecodedStrings[1520] ?? Decode(1520, 212083, 20);
        }

        public static String og()
        {
            return DecodedStrings[1521] ?? Decode(1521, 212103, 14);
        }

        public static String oH()
        {
            return DecodedStrings[1522] ?? Decode(1522, 212117, 5);
        }

        public static String oh()
        {
            return DecodedStrings[1523] ?? Decode(1523, 212122, 8);
        }

        public static String oI()
        {
            return DecodedStrings[1524] ?? Decode(1524, 212130, 5);
        }

        public static String oi()
        {
            return DecodedStrings[1525] ?? Decode(1525, 212135, 22);
        }

        public static String oJ()
        {
            return DecodedStrings[1526] ?? Decode(1526, 212157, 7);
        }

        public static String oj()
        {
            return DecodedStrings[1527] ?? Decode(1527, 212164, 31);
        }

        public static String oK()
        {
            return DecodedStrings[1528] ?? Decode(1528, 212195, 62);
        }

        public static String ok()
        {
            return DecodedStrings[1529] ?? Decode(1529, 212257, 39);
        }

        public static String oL()
        {
            return DecodedStrings[1530] ?? Decode(1530, 212296, 27);
        }

        public static String ol()
        {
            return DecodedStrings[1531] ?? Decode(1531, 212323, 43);
        }

        public static String oM()
        {
            return DecodedStrings[1532] ?? Decode(1532, 212366, 44);
        }

        public static String om()
        {
            return DecodedStrings[1533] ?? Decode(1533, 212410, 32);
        }

        public static String oN()
        {
            return DecodedStrings[1534] ?? Decode(1534, 212442, 22);
        }

        public static String on()
        {
            return DecodedStrings[1535] ?? Decode(1535, 212464, 15);
        }

        public static String oO()
        {
            return DecodedStrings[1536] ?? Decode(1536, 212479, 43);
        }

        public static String oo()
        {
            return DecodedStrings[1537] ?? Decode(1537, 212522, 30);
        }

        public static String oP()
        {
            return DecodedStrings[1538] ?? Decode(1538, 212552, 11);
        }

        public static String op()
        {
            return DecodedStrings[1539] ?? Decode(1539, 212563, 47);
        }

        public static String oQ()
        {
            return DecodedStrings[1540] ?? Decode(1540, 212610, 29);
        }

        public static String oq()
        {
            return DecodedStrings[1541] ?? Decode(1541, 212639, 9);
        }

        public static String oR()
        {
            return DecodedStrings[1542] ?? Decode(1542, 212648, 12);
        }

        public static String @or()
        {
            return DecodedStrings[1543] ?? Decode(1543, 212660, 14);
        }

        public static String oS()
        {
            return DecodedStrings[1544] ?? Decode(1544, 212674, 8);
        }

        public static String os()
        {
            return DecodedStrings[1545] ?? Decode(1545, 212682, 30);
        }

        public static String oT()
        {
            return DecodedStrings[1546] ?? Decode(1546, 212712, 8);
        }

        public static String ot()
        {
            return DecodedStrings[1547] ?? Decode(1547, 212720, 28);
        }

        public static String oU()
        {
            return DecodedStrings[1548] ?? Decode(1548, 212748, 48);
        }

        public static String ou()
        {
            return DecodedStrings[1549] ?? Decode(1549, 212796, 69);
        }

        /// <summary>
        /// One hundred one bytes at 212865 (212796 + 69 from ou). ov starts at 212966.
        /// </summary>
        public static String oV()
        {
            return DecodedStrings[1550] ?? Decode(1550, 212865, 101);
        }

        public static String ov()
        {
            return DecodedStrings[1551] ?? Decode(1551, 212966, 73);
        }

        public static String oW()
        {
            return DecodedStrings[1552] ?? Decode(1552, 213039, 38);
        }

        public static String ow()
        {
            return DecodedStrings[1553] ?? Decode(1553, 213077, 28);
        }

        public static String oX()
        {
            return DecodedStrings[1554] ?? Decode(1554, 213105, 23);
        }

        public static String ox()
        {
            return DecodedStrings[1555] ?? Decode(1555, 213128, 27);
        }

        public static String oY()
        {
            return DecodedStrings[1556] ?? Decode(1556, 213155, 27);
        }

        public static String oy()
        {
            return DecodedStrings[1557] ?? Decode(1557, 213182, 25);
        }

        public static String oZ()
        {
            return DecodedStrings[1558] ?? Decode(1558, 213207, 28);
        }

        public static String oz()
        {
            return DecodedStrings[1559] ?? Decode(1559, 213235, 28);
        }

        public static String PA()
        {
            return DecodedStrings[1560] ?? Decode(1560, 213263, 24);
        }

        public static String Pa()
        {
            return DecodedStrings[1561] ?? Decode(1561, 213287, 24);
        }

        public static String PB()
        {
            return DecodedStrings[1562] ?? Decode(1562, 213311, 22);
        }

        public static String Pb()
        {
            return DecodedStrings[1563] ?? Decode(1563, 213333, 22);
        }

        public static String PC()
        {
            return DecodedStrings[1564] ?? Decode(1564, 213355, 22);
        }

        public static String Pc()
        {
            return DecodedStrings[1565] ?? Decode(1565, 213377, 39);
        }

        public static String PD()
        {
            return DecodedStrings[1566] ?? Decode(1566, 213416, 26);
        }

        public static String Pd()
        {
            return DecodedStrings[1567] ?? Decode(1567, 213442, 41);
        }

        public static String PE()
        {
            return DecodedStrings[1568] ?? Decode(1568, 213483, 29);
        }

        public static String Pe()
        {
            return DecodedStrings[1569] ?? Decode(1569, 213512, 32);
        }

        public static String PF()
        {
            return DecodedStrings[1570] ?? Decode(1570, 213544, 30);
        }

        public static String Pf()
        {
            return DecodedStrings[1571] ?? Decode(1571, 213574, 20);
        }

        public static String PG()
        {
            return DecodedStrings[1572] ?? Decode(1572, 213594, 20);
        }

        public static String Pg()
        {
            return DecodedStrings[1573] ?? Decode(1573, 213614, 18);
        }

        public static String PH()
        {
            return DecodedStrings[1574] ?? Decode(1574, 213632, 43);
        }

        public static String Ph()
        {
            return DecodedStrings[1575] ?? Decode(1575, 213675, 43);
        }

        /// <summary>
        /// Ninety bytes at 213718, which is 213675 + 43 from Ph.
        /// </summary>
        public static String PI()
        {
            return DecodedStrings[1576] ?? Decode(1576, 213718, 90);
        }

        public static String Pi()
        {
            return DecodedStrings[1577] ?? Decode(1577, 213808, 57);
        }

        public static String PJ()
        {
            return DecodedStrings[1578] ?? Decode(1578, 213865, 36);
        }

        public static String Pj()
        {
            return DecodedStrings[1579] ?? Decode(1579, 213901, 51);
        }

        public static String PK()
        {
            return DecodedStrings[1580] ?? Decode(1580, 213952, 51);
        }

        public static String Pk()
        {
            return DecodedStrings[1581] ?? Decode(1581, 214003, 71);
        }

        public static String PL()
        {
            return DecodedStrings[1582] ?? Decode(1582, 214074, 67);
        }

        public static String Pl()
        {
            return DecodedStrings[1583] ?? Decode(1583, 214141, 50);
        }

        public static String PM()
        {
            return DecodedStrings[1584] ?? Decode(1584, 214191, 54);
        }

        public static String Pm()
        {
            return DecodedStrings[1585] ?? Decode(1585, 214245, 61);
        }

        public static String PN()
        {
            return DecodedStrings[1586] ?? Decode(1586, 214306, 40);
        }

        public static String Pn()
        {
            return DecodedStrings[1587] ?? Decode(1587, 214346, 38);
        }

        public static String PO()
        {
            return DecodedStrings[1588] ?? Decode(1588, 214384, 28);
        }

        public static String Po()
        {
            return DecodedStrings[1589] ?? Decode(1589, 214412, 44);
        }

        public static String PP()
        {
            return DecodedStrings[1590] ?? Decode(1590, 214456, 31);
        }

        public static String Pp()
        {
            return DecodedStrings[1591] ?? Decode(1591, 214487, 51);
        }

        public static String PQ()
        {
            return DecodedStrings[1592] ?? Decode(1592, 214538, 27);
        }

        public static String Pq()
        {
            return DecodedStrings[1593] ?? Decode(1593, 214565, 6);
        }

        /// <summary>
        /// Ninety-one bytes at 214571 (214565 + 6 from Pq).
        /// </summary>
        public static String PR()
        {
            return DecodedStrings[1594] ?? Decode(1594, 214571, 91);
        }

        public static String Pr()
        {
            return DecodedStrings[1595] ?? Decode(1595, 214662, 7);
        }

        public static String PS()
        {
            return DecodedStrings[1596] ?? Decode(1596, 214669, 18);
        }

        public static String Ps()
        {
            return DecodedStrings[1597] ?? Decode(1597, 214687, 16);
        }

        /// <summary>
        /// Ninety-nine bytes at 214703, which is 214687 + 16 from Ps.
        /// </summary>
        public static String PT()
        {
            return DecodedStrings[1598] ?? Decode(1598, 214703, 99);
        }

        public static String Pt()
        {
            return DecodedStrings[1599] ?? Decode(1599, 214802, 18);
        }

        public static String PU()
        {
            return DecodedStrings[1600] ?? Decode(1600, 214820, 12);
        }

        public static String Pu()
        {
            return DecodedStrings[1601] ?? Decode(1601, 214832, 12);
        }

        public static String PV()
        {
            return DecodedStrings[1602] ?? Decode(1602, 214844, 14);
        }

        public static String Pv()
        {
            return DecodedStrings[1603] ?? Decode(1603, 214858, 18);
        }

        public static String PW()
        {
            return DecodedStrings[1604] ?? Decode(1604, 214876, 14);
        }

        public static String Pw()
        {
            return DecodedStrings[1605] ?? Decode(1605, 214890, 19);
        }

        public static String PX()
        {
            return DecodedStrings[1606] ?? Decode(1606, 214909, 16);
        }

        public static String Px()
        {
            return DecodedStrings[1607] ?? Decode(1607, 214925, 17);
        }

        public static String PY()
        {
            return DecodedStrings[1608] ?? Decode(1608, 214942, 5);
        }

        public static String Py()
        {
            return DecodedStrings[1609] ?? Decode(1609, 214947, 11);
        }

        public static String PZ()
        {
            return DecodedStrings[1610] ?? Decode(1610, 214958, 11);
        }

        public static String Pz()
        {
            return DecodedStrings[1611] ?? Decode(1611, 214969, 13);
        }

        public static String pA()
        {
            return DecodedStrings[1612] ?? Decode(1612, 214982, 10);
        }

        public static String pa()
        {
            return DecodedStrings[1613] ?? Decode(1613, 214992, 27);
        }

        public static String pB()
        {
            return DecodedStrings[1614] ?? Decode(1614, 215019, 6);
        }

        public static String pb()
        {
            return DecodedStrings[1615] ?? Decode(1615, 215025, 9);
        }

        public static String pC()
        {
            return DecodedStrings[1616] ?? Decode(1616, 215034, 15);
        }

        public static String pc()
        {
            return DecodedStrings[1617] ?? Decode(1617, 215049, 26);
        }

        public static String pD()
        {
            return DecodedStrings[1618] ?? Decode(1618, 215075, 13);
        }

        public static String pd()
        {
            return DecodedStrings[1619] ?? Decode(1619, 215088, 11);
        }

        public static String pE()
        {
            return DecodedStrings[1620] ?? Decode(1620, 215099, 54);
        }

        public static String pe()
        {
            return DecodedStrings[1621] ?? Decode(1621, 215153, 11);
        }

        public static String pF()
        {
            return DecodedStrings[1622] ?? Decode(1622, 215164, 16);
        }

        public static String pf()
        {
            return DecodedStrings[1623] ?? Decode(1623, 215180, 14);
        }

        public static String pG()
        {
            return DecodedStrings[1624] ?? Decode(1624, 215194, 29);
        }

        public static String pg()
        {
            return DecodedStrings[1625] ?? Decode(1625, 215223, 23);
        }

        public static String pH()
        {
            return DecodedStrings[1626] ?? Decode(1626, 215246, 20);
        }

        public static String ph()
        {
            return DecodedStrings[1627] ?? Decode(1627, 215266, 38);
        }

        public static String pI()
        {
            return DecodedStrings[1628] ?? Decode(1628, 215304, 11);
        }

        public static String pi()
        {
            return DecodedStrings[1629] ?? Decode(1629, 215315, 14);
        }

        public static String pJ()
        {
            return DecodedStrings[1630] ?? Decode(1630, 215329, 15);
        }

        public static String pj()
        {
            return DecodedStrings[1631] ?? Decode(1631, 215344, 15);
        }

        public static String pK()
        {
            return DecodedStrings[1632] ?? Decode(1632, 215359, 2);
        }

        public static String pk()
        {
            return DecodedStrings[1633] ?? Decode(1633, 215361, 11);
        }

        public static String pL()
        {
            return DecodedStrings[1634] ?? Decode(1634, 215372, 12);
        }

        public static String pl()
        {
            return DecodedStrings[1635] ?? Decode(1635, 215384, 9);
        }

        public static String pM()
        {
            return DecodedStrings[1636] ?? Decode(1636, 215393, 14);
        }

        public static String pm()
        {
            return DecodedStrings[1637] ?? Decode(1637, 215407, 2);
        }

        public static String pN()
        {
            return DecodedStrings[1638] ?? Decode(1638, 215409, 15);
        }

        public static String pn()
        {
            return DecodedStrings[1639] ?? Decode(1639, 215424, 7);
        }

        public static String pO()
        {
            return DecodedStrings[1640] ?? Decode(1640, 215431, 2);
        }

        public static String po()
        {
            return DecodedStrings[1641] ?? Decode(1641, 215433, 12);
        }

        public static String pP()
        {
            return DecodedStrings[1642] ?? Decode(1642, 215445, 12);
        }

        public static String pp()
        {
            return DecodedStrings[1643] ?? Decode(1643, 215457, 18);
        }

        public static String pQ()
        {
            return DecodedStrings[1644] ?? Decode(1644, 215475, 1);
        }

        public static String pq()
        {
            return DecodedStrings[1645] ?? Decode(1645, 215476, 8);
        }

        public static String pR()
        {
            return DecodedStrings[1646] ?? Decode(1646, 215484, 12);
        }

        public static String pr()
        {
            return DecodedStrings[1647] ?? Decode(1647, 215496, 13);
        }

        public static String pS()
        {
            return DecodedStrings[1648] ?? Decode(1648, 215509, 11);
        }

        public static String ps()
        {
            return DecodedStrings[1649] ?? Decode(1649, 215520, 17);
        }

        public static String pT()
        {
            return DecodedStrings[1650] ?? Decode(1650, 215537, 31);
        }

        public static String pt()
        {
            return DecodedStrings[1651] ?? Decode(1651, 215568, 9);
        }

        public static String pU()
        {
            return DecodedStrings[1652] ?? Decode(1652, 215577, 3);
        }

        public static String pu()
        {
            return DecodedStrings[1653] ?? Decode(1653, 215580, 78);
        }

        public static String pV()
        {
            return DecodedStrings[1654] ?? Decode(1654, 215658, 54);
        }

        public static String pv()
        {
            return DecodedStrings[1655] ?? Decode(1655, 215712, 19);
        }

        public static String pW()
        {
            return DecodedStrings[1656] ?? Decode(1656, 215731, 15);
        }

        public static String pw()
        {
            return DecodedStrings[1657] ?? Decode(1657, 215746, 22);
        }

        public static String pX()
        {
            return DecodedStrings[1658] ?? Decode(1658, 215768, 18);
        }

        public static String px()
        {
            return DecodedStrings[1659] ?? Decode(1659, 215786, 19);
        }

        public static String pY()
        {
            return DecodedStrings[1660] ?? Decode(1660, 215805, 18);
        }

        public static String py()
        {
            return DecodedStrings[1661] ?? Decode(1661, 215823, 12);
        }

        public static String pZ()
        {
            return DecodedStrings[1662] ?? Decode(1662, 215835, 2);
        }

        public static String pz()
        {
            return DecodedStrings[1663] ?? Decode(1663, 215837, 22);
        }

        public static String QA()
        {
            return DecodedStrings[1664] ?? Decode(1664, 215859, 16);
        }

        public static String Qa()
        {
            return DecodedStrings[1665] ?? Decode(1665, 215875, 72);
        }

        public static String QB()
        {
            return DecodedStrings[1666] ?? Decode(1666, 215947, 19);
        }

        public static String Qb()
        {
            return DecodedStrings[1667] ?? Decode(1667, 215966, 31);
        }

        public static String QC()
        {
            return DecodedStrings[1668] ?? Decode(1668, 215997, 33);
        }

        public static String Qc()
        {
            return DecodedStrings[1669] ?? Decode(1669, 216030, 32);
        }

        public static String QD()
        {
            return DecodedStrings[1670] ?? Decode(1670, 216062, 11);
        }

        public static String Qd()
        {
            return DecodedStrings[1671] ?? Decode(1671, 216073, 2);
        }

        public static String QE()
        {
            return DecodedStrings[1672] ?? Decode(1672, 216075, 14);
        }

        public static String Qe()
        {
            return DecodedStrings[1673] ?? Decode(1673, 216089, 28);
        }

        public static String QF()
        {
            return DecodedStrings[1674] ?? Decode(1674, 216117, 11);
        }

        public static String Qf()
        {
            return DecodedStrings[1675] ?? Decode(1675, 216128, 63);
        }

        public static String QG()
        {
            return DecodedStrings[1676] ?? Decode(1676, 216191, 40);
        }

        public static String Qg()
        {
            return DecodedStrings[1677] ?? Decode(1677, 216231, 18);
        }

        public static String QH()
        {
            return DecodedStrings[1678] ?? Decode(1678, 216249, 1);
        }

        public static String Qh()
        {
            return DecodedStrings[1679] ?? Decode(1679, 216250, 29);
        }

        public static String QI()
        {
            return DecodedStrings[1680] ?? Decode(1680, 216279, 23);
        }

        public static String Qi()
        {
            return DecodedStrings[1681] ?? Decode(1681, 216302, 15);
        }

        public static String QJ()
        {
            return DecodedStrings[1682] ?? Decode(1682, 216317, 64);
        }

        public static String Qj()
        {
            return DecodedStrings[1683] ?? Decode(1683, 216381, 31);
        }

        public static String QK()
        {
            return DecodedStrings[1684] ?? Decode(1684, 216412, 7);
        }

        public static String Qk()
        {
            return DecodedStrings[1685] ?? Decode(1685, 216419, 26);
        }

        /// <summary>
        /// One hundred six bytes at 216445 (216419 + 26 from Qk). They end at 216550.
        /// </summary>
        public static String QL()
        {
            return DecodedStrings[1686] ?? Decode(1686, 216445, 106);
        }

        public static String Ql()
        {
            return DecodedStrings[1687] ?? Decode(1687, 216551, 34);
        }

        public static String QM()
        {
            return DecodedStrings[1688] ?? Decode(1688, 216585, 16);
        }

        public static String Qm()
        {
            return DecodedStrings[1689] ?? Decode(1689, 216601, 14);
        }

        public static String QN()
        {
            return DecodedStrings[1690] ?? Decode(1690, 216615, 26);
        }

        /// <summary>
        /// Six hundred forty-eight bytes at 216641 (216615 + 26 from QN). QO starts at 217289.
        /// </summary>
        public static String Qn()
        {
            return DecodedStrings[1691] ?? Decode(1691, 216641, 648);
        }

        public static String QO()
        {
            return DecodedStrings[1692] ?? Decode(1692, 217289, 25);
        }

        public static String Qo()
        {
            return DecodedStrings[1693] ?? Decode(1693, 217314, 52);
        }

        public static String QP()
        {
            return DecodedStrings[1694] ?? Decode(1694, 217366, 24);
        }

        public static String Qp()
        {
            return DecodedStrings[1695] ?? Decode(1695, 217390, 31);
        }

        public static String QQ()
        {
            return DecodedStrings[1696] ?? Decode(1696, 217421, 5);
        }

        public static String Qq()
        {
            return DecodedStrings[1697] ?? Decode(1697, 217426, 27);
        }

        public static String QR()
        {
            return DecodedStrings[1698] ?? Decode(1698, 217453, 21);
        }

        public static String Qr()
        {
            return DecodedStrings[1699] ?? Decode(1699, 217474, 46);
        }

        public static String QS()
        {
            return DecodedStrings[1700] ?? Decode(1700, 217520, 19);
        }

        public static String Qs()
        {
            return DecodedStrings[1701] ?? Decode(1701, 217539, 7);
        }

        public static String QT()
        {
            return DecodedStrings[1702] ?? Decode(1702, 217546, 23);
        }

        public static String Qt()
        {
            return DecodedStrings[1703] ?? Decode(1703, 217569, 26);
        }

        public static String QU()
        {
            return DecodedStrings[1704] ?? Decode(1704, 217595, 26);
        }

        public static String Qu()
        {
            return DecodedStrings[1705] ?? Decode(1705, 217621, 38);
        }

        public static String QV()
        {
            return DecodedStrings[1706] ?? Decode(1706, 217659, 32);
        }

        public static String Qv()
        {
            return DecodedStrings[1707] ?? Decode(1707, 217691, 22);
        }

        public static String QW()
        {
            return DecodedStrings[1708] ?? Decode(1708, 217713, 22);
        }

        public static String Qw()
        {
            return DecodedStrings[1709] ?? Decode(1709, 217735, 27);
        }

        public static String QX()
        {
            return DecodedStrings[1710] ?? Decode(1710, 217762, 27);
        }

        public static String Qx()
        {
            return DecodedStrings[1711] ?? Decode(1711, 217789, 31);
        }

        public static String QY()
        {
            return DecodedStrings[1712] ?? Decode(1712, 217820, 29);
        }

        public static String Qy()
        {
            return DecodedStrings[1713] ?? Decode(1713, 217849, 26);
        }

        public static String QZ()
        {
            return DecodedStrings[1714] ?? Decode(1714, 217875, 13);
        }

        public static String Qz()
        {
            return DecodedStrings[1715] ?? Decode(1715, 217888, 19);
        }

        public static String qA()
        {
            return DecodedStrings[1716] ?? Decode(1716, 217907, 15);
        }

        public static String qa()
        {
            return DecodedStrings[1717] ?? Decode(1717, 217922, 24);
        }

        public static String qB()
        {
            return DecodedStrings[1718] ?? Decode(1718, 217946, 59);
        }

        public static String qb()
        {
            return DecodedStrings[1719] ?? Decode(1719, 218005, 13);
        }

        public static String qC()
        {
            return DecodedStrings[1720] ?? Decode(1720, 218018, 46);
        }

        public static String qc()
        {
            return DecodedStrings[1721] ?? Decode(1721, 218064, 7);
        }

        public static String qD()
        {
            return DecodedStrings[1722] ?? Decode(1722, 218071, 24);
        }

        public static String qd()
        {
            return DecodedStrings[1723] ?? Decode(1723, 218095, 22);
        }

        public static String qE()
        {
            return DecodedStrings[1724] ?? Decode(1724, 218117, 22);
        }

        public static String qe()
        {
            return DecodedStrings[1725] ?? Decode(1725, 218139, 11);
        }

        public static String qF()
        {
            return DecodedStrings[1726] ?? Decode(1726, 218150, 31);
        }

        public static String qf()
        {
            return DecodedStrings[1727] ?? Decode(1727, 218181, 14);
        }

        public static String qG()
        {
            return DecodedStrings[1728] ?? Decode(1728, 218195, 82);
        }

        public static String qg()
        {
            return DecodedStrings[1729] ?? Decode(1729, 218277, 54);
        }

        public static String qH()
        {
            return DecodedStrings[1730] ?? Decode(1730, 218331, 7);
        }

        public static String qh()
        {
            return DecodedStrings[1731] ?? Decode(1731, 218338, 58);
        }

        public static String qI()
        {
            return DecodedStrings[1732] ?? Decode(1732, 218396, 36);
        }

        public static String qi()
        {
            return DecodedStrings[1733] ?? Decode(1733, 218432, 15);
        }

        public static String qJ()
        {
            return DecodedStrings[1734] ?? Decode(1734, 218447, 29);
        }

        public static String qj()
        {
            return DecodedStrings[1735] ?? Decode(1735, 218476, 32);
        }

        public static String qK()
        {
            return DecodedStrings[1736] ?? Decode(1736, 218508, 28);
        }

        public static String qk()
        {
            return DecodedStrings[1737] ?? Decode(1737, 218536, 58);
        }

        public static String qL()
        {
            return DecodedStrings[1738] ?? Decode(1738, 218594, 18);
        }

        public static String ql()
        {
            return DecodedStrings[1739] ?? Decode(1739, 218612, 33);
        }

        /// <summary>
        /// Ninety-seven bytes at 218645, which is 218612 + 33 from ql.
        /// </summary>
        public static String qM()
        {
            return DecodedStrings[1740] ?? Decode(1740, 218645, 97);
        }

        public static String qm()
        {
            return DecodedStrings[1741] ?? Decode(1741, 218742, 79);
        }

        public static String qN()
        {
            return DecodedStrings[1742] ?? Decode(1742, 218821, 28);
        }

        public static String qn()
        {
            return DecodedStrings[1743] ?? Decode(1743, 218849, 17);
        }

        public static String qO()
        {
            return DecodedStrings[1744] ?? Decode(1744, 218866, 29);
        }

        public static String qo()
        {
            return DecodedStrings[1745] ?? Decode(1745, 218895, 38);
        }

        public static String qP()
        {
            return DecodedStrings[1746] ?? Decode(1746, 218933, 9);
        }

        public static String qp()
        {
            return DecodedStrings[1747] ?? Decode(1747, 218942, 21);
        }

        public static String qQ()
        {
            return DecodedStrings[1748] ?? Decode(1748, 218963, 17);
        }

        public static String qq()
        {
            return DecodedStrings[1749] ?? Decode(1749, 218980, 27);
        }

        public static String qR()
        {
            return DecodedStrings[1750] ?? Decode(1750, 219007, 7);
        }

        public static String qr()
        {
            return DecodedStrings[1751] ?? Decode(1751, 219014, 42);
        }

        public static String qS()
        {
            return DecodedStrings[1752] ?? Decode(1752, 219056, 33);
        }

        public static String qs()
        {
            return DecodedStrings[1753] ?? Decode(1753, 219089, 19);
        }

        public static String qT()
        {
            return DecodedStrings[1754] ?? Decode(1754, 219108, 65);
        }

        public static String qt()
        {
            return DecodedStrings[1755] ?? Decode(1755, 219173, 12);
        }

        public static String qU()
        {
            return DecodedStrings[1756] ?? Decode(1756, 219185, 82);
        }

        public static String qu()
        {
            return DecodedStrings[1757] ?? Decode(1757, 219267, 29);
        }

        public static String qV()
        {
            return DecodedStrings[1758] ?? Decode(1758, 219296, 18);
        }

        public static String qv()
        {
            return DecodedStrings[1759] ?? Decode(1759, 219314, 8);
        }

        public static String qW()
        {
            return DecodedStrings[1760] ?? Decode(1760, 219322, 18);
        }

        public static String qw()
        {
            return DecodedStrings[1761] ?? Decode(1761, 219340, 22);
        }

        public static String qX()
        {
            return DecodedStrings[1762] ?? Decode(1762, 219362, 24);
        }

        /// <summary>
        /// One hundred sixty-two bytes at 219386 (219362 + 24 from qX). They end at 219547.
        /// </summary>
        public static String qx()
        {
            return DecodedStrings[1763] ?? Decode(1763, 219386, 162);
        }

        public static String qY()
        {
            return DecodedStrings[1764] ?? Decode(1764, 219548, 83);
        }

        /// <summary>
        /// Three hundred seventy-six bytes at 219631 (219548 + 83 from qY). qZ starts at 220007.
        /// </summary>
        public static String qy()
        {
            return DecodedStrings[1765] ?? Decode(1765, 219631, 376);
        }

        public static String qZ()
        {
            return DecodedStrings[1766] ?? Decode(1766, 220007, 7);
        }

        public static String qz()
        {
            return DecodedStrings[1767] ?? Decode(1767, 220014, 22);
        }

        public static String RA()
        {
            return DecodedStrings[1768] ?? Decode(1768, 220036, 5);
        }

        /// <summary>
        /// Two hundred eighty-nine bytes at 220041, which is 220036 + 5 from RA.
        /// </summary>
        public static String Ra()
        {
            return DecodedStrings[1769] ?? Decode(1769, 220041, 289);
        }

        public static String RB()
        {
            return DecodedStrings[1770] ?? Decode(1770, 220330, 22);
        }

        public static String Rb()
        {
            return DecodedStrings[1771] ?? Decode(1771, 220352, 38);
        }

        public static String RC()
        {
            return DecodedStrings[1772] ?? Decode(1772, 220390, 24);
        }

        public static String Rc()
        {
            return DecodedStrings[1773] ?? Decode(1773, 220414, 27);
        }

        public static String RD()
        {
            return DecodedStrings[1774] ?? Decode(1774, 220441, 39);
        }

        public static String Rd()
        {
            return DecodedStrings[1775] ?? Decode(1775, 220480, 33);
        }

        public static String RE()
        {
            return DecodedStrings[1776] ?? Decode(1776, 220513, 52);
        }

        public static String Re()
        {
            return DecodedStrings[1777] ?? Decode(1777, 220565, 37);
        }

        public static String RF()
        {
            return DecodedStrings[1778] ?? Decode(1778, 220602, 2);
        }

        public static String Rf()
        {
            return DecodedStrings[1779] ?? Decode(1779, 220604, 38);
        }

        public static String RG()
        {
            return DecodedStrings[1780] ?? Decode(1780, 220642, 54);
        }

        public static String Rg()
        {
            return DecodedStrings[1781] ?? Decode(1781, 220696, 27);
        }

        public static String RH()
        {
            return DecodedStrings[1782] ?? Decode(1782, 220723, 36);
        }

        /// <summary>
        /// One hundred twelve bytes at 220759 (220723 + 36 from RH).
        /// </summary>
        public static String Rh()
        {
            return DecodedStrings[1783] ?? Decode(1783, 220759, 112);
        }

        public static String RI()
        {
            return DecodedStrings[1784] ?? Decode(1784, 220871, 26);
        }

        public static String Ri()
        {
            return DecodedStrings[1785] ?? Decode(1785, 220897, 49);
        }

        public static String RJ()
        {
            return DecodedStrings[1786] ?? Decode(1786, 220946, 13);
        }

        public static String Rj()
        {
            return DecodedStrings[1787] ?? Decode(1787, 220959, 20);
        }

        public static String RK()
        {
            return DecodedStrings[1788] ?? Decode(1788, 220979, 18);
        }

        public static String Rk()
        {
            return DecodedStrings[1789] ?? Decode(1789, 220997, 13);
        }

        public static String RL()
        {
            return DecodedStrings[1790] ?? Decode(1790, 221010, 19);
        }

        public static String Rl()
        {
            return DecodedStrings[1791] ?? Decode(1791, 221029, 18);
        }

        public static String RM()
        {
            return DecodedStrings[1792] ?? Decode(1792, 221047, 23);
        }

        public static String Rm()
        {
            return DecodedStrings[1793] ?? Decode(1793, 221070, 27);
        }

        public static String RN()
        {
            return DecodedStrings[1794] ?? Decode(1794, 221097, 52);
        }

        public static String Rn()
        {
            return DecodedStrings[1795] ?? Decode(1795, 221149, 64);
        }

        public static String RO()
        {
            return DecodedStrings[1796] ?? Decode(1796, 221213, 56);
        }

        public static String Ro()
        {
            return DecodedStrings[1797] ?? Decode(1797, 221269, 31);
        }

        public static String RP()
        {
            return DecodedStrings[1798] ?? Decode(1798, 221300, 17);
        }

        public static String Rp()
        {
            return DecodedStrings[1799] ?? Decode(1799, 221317, 36);
        }

        public static String RQ()
        {
            return DecodedStrings[1800] ?? Decode(1800, 221353, 87);
        }

        public static String Rq()
        {
            return DecodedStrings[1801] ?? Decode(1801, 221440, 9);
        }

        public static String RR()
        {
            return DecodedStrings[1802] ?? Decode(1802, 221449, 54);
        }

        public static String Rr()
        {
            return DecodedStrings[1803] ?? Decode(1803, 221503, 25);
        }

        public static String RS()
        {
            return DecodedStrings[1804] ?? Decode(1804, 221528, 41);
        }

        public static String Rs()
        {
            return DecodedStrings[1805] ?? Decode(1805, 221569, 41);
        }

        public static String RT()
        {
            return DecodedStrings[1806] ?? Decode(1806, 221610, 25);
        }

        /// <summary>
        /// Slot 1807, the last of the short-named accessors. Its 49 bytes at 221635 end at 221683.
        /// </summary>
        public static String Rt()
        {
            return DecodedStrings[1807] ?? Decode(1807, 221635, 49);
        }

        /// <summary>
        /// Slot 1808 starts the descriptively named accessors. Its offset 221684 is Rt's 221635
        /// plus 49, so these entries continue the same byte sequence.
        /// </summary>
        public static String NoTrialCheckedYet()
        {
            return DecodedStrings[1808] ?? Decode(1808, 221684, 32);
        }

        /// <summary>
        /// Twelve bytes at 221716, which is 221684 + 32.
        /// </summary>
        public static String LauncherTitle()
        {
            return DecodedStrings[1809] ?? Decode(1809, 221716, 12);
        }

        /// <summary>
        /// Twenty-one bytes at 221728 (221716 + 12).
        /// </summary>
        public static String TrialStarting()
        {
            return DecodedStrings[1810] ?? Decode(1810, 221728, 21);
        }

        /// <summary>
        /// Eleven bytes at 221749 (221728 + 21). The running offset skips over CaptionTag and
        /// resumes at KeyPlaceholder's 221760 = 221749 + 11.
        /// </summary>
        public static String ManageLabel()
        {
            return DecodedStrings[1811] ?? Decode(1811, 221749, 11);
        }

        /// <summary>
        /// Does not continue the running offset. It reuses bytes 123916 to 123932 exactly as eD
        /// does, in its own slot 1812.
        /// </summary>
        public static String CaptionTag()
        {
            return DecodedStrings[1812] ?? Decode(1812, 123916, 17);
        }

        /// <summary>
        /// Twenty-two bytes at 221760, directly after ManageLabel's range.
        /// </summary>
        public static String KeyPlaceholder()
        {
            return DecodedStrings[1813] ?? Decode(1813, 221760, 22);
        }

        /// <summary>
        /// Reuses eh's range, 17 bytes at 123997, in slot 1814.
        /// </summary>
        public static String FieldTag()
        {
            return DecodedStrings[1814] ?? Decode(1814, 123997, 17);
        }

        /// <summary>
        /// Eleven bytes at 221782, which is 221760 + 22 from KeyPlaceholder, since FieldTag takes
        /// no new bytes.
        /// </summary>
        public static String KeyAccessibleName()
        {
            return DecodedStrings[1815] ?? Decode(1815, 221782, 11);
        }

        /// <summary>
        /// Eight bytes at 221793 (221782 + 11).
        /// </summary>
        public static String SaveKey()
        {
            return DecodedStrings[1816] ?? Decode(1816, 221793, 8);
        }

        /// <summary>
        /// Twenty-one bytes at 221801 (221793 + 8).
        /// </summary>
        public static String OpenRepositoryButton()
        {
            return DecodedStrings[1817] ?? Decode(1817, 221801, 21);
        }

        /// <summary>
        /// Thirty-five bytes at 221822 (221801 + 21). Like every accessor, this returns the decoded
        /// entry as it stands, with no validation of its content.
        /// </summary>
        public static String RepositoryUrl()
        {
            return DecodedStrings[1818] ?? Decode(1818, 221822, 35);
        }

        /// <summary>
        /// Thirty-one bytes at 221857 (221822 + 35).
        /// </summary>
        public static String OpenRepositoryFailed()
        {
            return DecodedStrings[1819] ?? Decode(1819, 221857, 31);
        }

        /// <summary>
        /// Fifteen bytes at 221888 (221857 + 31).
        /// </summary>
        public static String InstanceCountLabel()
        {
            return DecodedStrings[1820] ?? Decode(1820, 221888, 15);
        }

        /// <summary>
        /// Three bytes at 221903 (221888 + 15). A single character whose UTF-8 form takes three
        /// bytes would decode to a one-character string here.
        /// </summary>
        public static String MinusText()
        {
            return DecodedStrings[1821] ?? Decode(1821, 221903, 3);
        }

        /// <summary>
        /// Sixteen bytes at 221906 (221903 + 3).
        /// </summary>
        public static String RemoveInstance()
        {
            return DecodedStrings[1822] ?? Decode(1822, 221906, 16);
        }

        /// <summary>
        /// A single byte at 221922 (221906 + 16).
        /// </summary>
        public static String InitialCount()
        {
            return DecodedStrings[1823] ?? Decode(1823, 221922, 1);
        }

        /// <summary>
        /// Seventeen bytes at 221923 (221922 + 1).
        /// </summary>
        public static String InstanceCountAccessibleName()
        {
            return DecodedStrings[1824] ?? Decode(1824, 221923, 17);
        }

        /// <summary>
        /// One byte at 221940 (221923 + 17).
        /// </summary>
        public static String PlusText()
        {
            return DecodedStrings[1825] ?? Decode(1825, 221940, 1);
        }

        /// <summary>
        /// Fifteen bytes at 221941 (221940 + 1).
        /// </summary>
        public static String AddInstance()
        {
            return DecodedStrings[1826] ?? Decode(1826, 221941, 15);
        }

        /// <summary>
        /// Six bytes at 221956 (221941 + 15).
        /// </summary>
        public static String LaunchButton()
        {
            return DecodedStrings[1827] ?? Decode(1827, 221956, 6);
        }

        /// <summary>
        /// Thirty-nine bytes at 221962 (221956 + 6).
        /// </summary>
        public static String CheckingUpdatesAndLicense()
        {
            return DecodedStrings[1828] ?? Decode(1828, 221962, 39);
        }

        /// <summary>
        /// Fifteen bytes at 222001 (221962 + 39).
        /// </summary>
        public static String DownloadUpdate()
        {
            return DecodedStrings[1829] ?? Decode(1829, 222001, 15);
        }

        /// <summary>
        /// Five bytes at 222016 (222001 + 15).
        /// </summary>
        public static String Retry()
        {
            return DecodedStrings[1830] ?? Decode(1830, 222016, 5);
        }

        /// <summary>
        /// Twelve bytes at 222021 (222016 + 5).
        /// </summary>
        public static String CopyDetails()
        {
            return DecodedStrings[1831] ?? Decode(1831, 222021, 12);
        }

        /// <summary>
        /// Forty-seven bytes at 222033 (222021 + 12).
        /// </summary>
        public static String VersionDiagnosticsCopied()
        {
            return DecodedStrings[1832] ?? Decode(1832, 222033, 47);
        }

        /// <summary>
        /// Thirteen bytes at 222080 (222033 + 47).
        /// </summary>
        public static String VersionDetailsCaption()
        {
            return DecodedStrings[1833] ?? Decode(1833, 222080, 13);
        }

        /// <summary>
        /// Fifty-four bytes at 222093 (222080 + 13).
        /// </summary>
        public static String ClipboardBusy()
        {
            return DecodedStrings[1834] ?? Decode(1834, 222093, 54);
        }

        /// <summary>
        /// Forty bytes at 222147 (222093 + 54).
        /// </summary>
        public static String UpdateUrl()
        {
            return DecodedStrings[1835] ?? Decode(1835, 222147, 40);
        }

        /// <summary>
        /// Three bytes at 222187 (222147 + 40). TrialChecking resumes the running offset at 222190,
        /// after AccentTag and HintTag point back into earlier ranges.
        /// </summary>
        public static String ValidatedMarker()
        {
            return DecodedStrings[1836] ?? Decode(1836, 222187, 3);
        }

        /// <summary>
        /// Reuses eL's range, 12 bytes at 124081, in slot 1837.
        /// </summary>
        public static String AccentTag()
        {
            return DecodedStrings[1837] ?? Decode(1837, 124081, 12);
        }

        /// <summary>
        /// Reuses ek's range, 7 bytes at 124074, in slot 1838. It ends at 124080, exactly where
        /// AccentTag's range begins.
        /// </summary>
        public static String HintTag()
        {
            return DecodedStrings[1838] ?? Decode(1838, 124074, 7);
        }

        /// <summary>
        /// Twenty-one bytes at 222190, which is 222187 + 3 from ValidatedMarker.
        /// </summary>
        public static String TrialChecking()
        {
            return DecodedStrings[1839] ?? Decode(1839, 222190, 21);
        }

        /// <summary>
        /// Points back to cX's six bytes at 4833 rather than to new bytes. Its slot 1840 is
        /// separate from cX's slot 306.
        /// </summary>
        public static String StatusActive()
        {
            return DecodedStrings[1840] ?? Decode(1840, 4833, 6);
        }

        /// <summary>
        /// Twelve bytes at 222211 (222190 + 21 from TrialChecking). StatusActive adds nothing to
        /// the running offset.
        /// </summary>
        public static String TrialActive()
        {
            return DecodedStrings[1841] ?? Decode(1841, 222211, 12);
        }

        /// <summary>
        /// Reuses cx's seven bytes at 4839 in slot 1842.
        /// </summary>
        public static String StatusExpired()
        {
            return DecodedStrings[1842] ?? Decode(1842, 4839, 7);
        }

        /// <summary>
        /// Twenty-two bytes at 222223 (222211 + 12).
        /// </summary>
        public static String TrialExpiredStatus()
        {
            return DecodedStrings[1843] ?? Decode(1843, 222223, 22);
        }

        /// <summary>
        /// Reuses cY's fourteen bytes at 4846 in slot 1844.
        /// </summary>
        public static String StatusPaymentRequired()
        {
            return DecodedStrings[1844] ?? Decode(1844, 4846, 14);
        }

        /// <summary>
        /// Forty-two bytes at 222245 (222223 + 22).
        /// </summary>
        public static String ActivationRequired()
        {
            return DecodedStrings[1845] ?? Decode(1845, 222245, 42);
        }

        /// <summary>
        /// Thirty-five bytes at 222287 (222245 + 42).
        /// </summary>
        public static String InvalidLicense()
        {
            return DecodedStrings[1846] ?? Decode(1846, 222287, 35);
        }

        /// <summary>
        /// Forty-three bytes at 222322 (222287 + 35).
        /// </summary>
        public static String TrialCheckFailed()
        {
            return DecodedStrings[1847] ?? Decode(1847, 222322, 43);
        }

        /// <summary>
        /// Fifty-eight bytes at 222365 (222322 + 43).
        /// </summary>
        public static String ConfirmTypedKey()
        {
            return DecodedStrings[1848] ?? Decode(1848, 222365, 58);
        }

        /// <summary>
        /// Twelve bytes at 222423 (222365 + 58).
        /// </summary>
        public static String LauncherCaption()
        {
            return DecodedStrings[1849] ?? Decode(1849, 222423, 12);
        }

        /// <summary>
        /// Sixty-one bytes at 222435 (222423 + 12).
        /// </summary>
        public static String TrialEndedMessage()
        {
            return DecodedStrings[1850] ?? Decode(1850, 222435, 61);
        }

        /// <summary>
        /// Eleven bytes at 222496 (222435 + 61).
        /// </summary>
        public static String TrialExpiredCaption()
        {
            return DecodedStrings[1851] ?? Decode(1851, 222496, 11);
        }

        /// <summary>
        /// Sixteen bytes at 222507 (222496 + 11).
        /// </summary>
        public static String PaymentRequired()
        {
            return DecodedStrings[1852] ?? Decode(1852, 222507, 16);
        }

        /// <summary>
        /// Twenty-three bytes at 222523 (222507 + 16).
        /// </summary>
        public static String LicenseChecking()
        {
            return DecodedStrings[1853] ?? Decode(1853, 222523, 23);
        }

        /// <summary>
        /// Twelve bytes at 222546 (222523 + 23).
        /// </summary>
        public static String TrialPending()
        {
            return DecodedStrings[1854] ?? Decode(1854, 222546, 12);
        }

        /// <summary>
        /// Two bytes at 222558 (222546 + 12). Whatever these bytes hold is returned as-is; this
        /// class does no formatting itself.
        /// </summary>
        public static String TwoDigitFormat()
        {
            return DecodedStrings[1855] ?? Decode(1855, 222558, 2);
        }

        /// <summary>
        /// One byte at 222560 (222558 + 2).
        /// </summary>
        public static String TimeSeparator()
        {
            return DecodedStrings[1856] ?? Decode(1856, 222560, 1);
        }

        /// <summary>
        /// Ten bytes at 222561 (222560 + 1).
        /// </summary>
        public static String TimeRemainingPrefix()
        {
            return DecodedStrings[1857] ?? Decode(1857, 222561, 10);
        }

        /// <summary>
        /// Two bytes at 222571 (222561 + 10).
        /// </summary>
        public static String DaysSeparator()
        {
            return DecodedStrings[1858] ?? Decode(1858, 222571, 2);
        }

        /// <summary>
        /// Twenty-four bytes at 222573 (222571 + 2).
        /// </summary>
        public static String LicenseExpiredStatus()
        {
            return DecodedStrings[1859] ?? Decode(1859, 222573, 24);
        }

        /// <summary>
        /// Sixty-two bytes at 222597 (222573 + 24).
        /// </summary>
        public static String LicenseExpiredMessage()
        {
            return DecodedStrings[1860] ?? Decode(1860, 222597, 62);
        }

        /// <summary>
        /// One byte at 222659 (222597 + 62).
        /// </summary>
        public static String SessionIdFormat()
        {
            return DecodedStrings[1861] ?? Decode(1861, 222659, 1);
        }

        /// <summary>
        /// Sixty bytes at 222660 (222659 + 1).
        /// </summary>
        public static String SessionKeyMismatch()
        {
            return DecodedStrings[1862] ?? Decode(1862, 222660, 60);
        }

        /// <summary>
        /// Twenty-nine bytes at 222720 (222660 + 60).
        /// </summary>
        public static String ActivationFailedPrefix()
        {
            return DecodedStrings[1863] ?? Decode(1863, 222720, 29);
        }

        /// <summary>
        /// Two bytes at 222749 (222720 + 29).
        /// </summary>
        public static String ActivationFailedSuffix()
        {
            return DecodedStrings[1864] ?? Decode(1864, 222749, 2);
        }

        /// <summary>
        /// Fourteen bytes at 222751 (222749 + 2).
        /// </summary>
        public static String LicenseSessionActive()
        {
            return DecodedStrings[1865] ?? Decode(1865, 222751, 14);
        }

        /// <summary>
        /// Forty-four bytes at 222765 (222751 + 14).
        /// </summary>
        public static String HeartbeatRetrying()
        {
            return DecodedStrings[1866] ?? Decode(1866, 222765, 44);
        }

        /// <summary>
        /// Forty-two bytes at 222809 (222765 + 44).
        /// </summary>
        public static String SessionEndFailed()
        {
            return DecodedStrings[1867] ?? Decode(1867, 222809, 42);
        }

        /// <summary>
        /// Thirty bytes at 222851 (222809 + 42).
        /// </summary>
        public static String SessionExpired()
        {
            return DecodedStrings[1868] ?? Decode(1868, 222851, 30);
        }

        /// <summary>
        /// Two bytes at 222881 (222851 + 30).
        /// </summary>
        public static String Show()
        {
            return DecodedStrings[1869] ?? Decode(1869, 222881, 2);
        }

        /// <summary>
        /// Three bytes at 222883 (222881 + 2).
        /// </summary>
        public static String Hidden()
        {
            return DecodedStrings[1870] ?? Decode(1870, 222883, 3);
        }

        /// <summary>
        /// Eighteen bytes at 222886 (222883 + 3).
        /// </summary>
        public static String CloseOverlayPalette()
        {
            return DecodedStrings[1871] ?? Decode(1871, 222886, 18);
        }

        /// <summary>
        /// Seventeen bytes at 222904 (222886 + 18).
        /// </summary>
        public static String OpenOverlayPalette()
        {
            return DecodedStrings[1872] ?? Decode(1872, 222904, 17);
        }

        /// <summary>
        /// Seventeen bytes at 222921 (222904 + 17).
        /// </summary>
        public static String CloseOverlayTooltip()
        {
            return DecodedStrings[1873] ?? Decode(1873, 222921, 17);
        }

        /// <summary>
        /// Seven bytes at 222938 (222921 + 17).
        /// </summary>
        public static String OverlayPalette()
        {
            return DecodedStrings[1874] ?? Decode(1874, 222938, 7);
        }

        /// <summary>
        /// Eight bytes at 222945 (222938 + 7).
        /// </summary>
        public static String Channels()
        {
            return DecodedStrings[1875] ?? Decode(1875, 222945, 8);
        }

        /// <summary>
        /// Five bytes at 222953 (222945 + 8).
        /// </summary>
        public static String Slots()
        {
            return DecodedStrings[1876] ?? Decode(1876, 222953, 5);
        }

        /// <summary>
        /// Twelve bytes at 222958 (222953 + 5).
        /// </summary>
        public static String CardTag()
        {
            return DecodedStrings[1877] ?? Decode(1877, 222958, 12);
        }

        /// <summary>
        /// Twenty bytes at 222970 (222958 + 12).
        /// </summary>
        public static String SlotDetailsTag()
        {
            return DecodedStrings[1878] ?? Decode(1878, 222970, 20);
        }

        /// <summary>
        /// Sixteen bytes at 222990 (222970 + 20).
        /// </summary>
        public static String SlotRowTag()
        {
            return DecodedStrings[1879] ?? Decode(1879, 222990, 16);
        }

        /// <summary>
        /// Ten bytes at 223006 (222990 + 16).
        /// </summary>
        public static String ConnectionKey()
        {
            return DecodedStrings[1880] ?? Decode(1880, 223006, 10);
        }

        /// <summary>
        /// Eight bytes at 223016 (223006 + 10).
        /// </summary>
        public static String ChannelsKey()
        {
            return DecodedStrings[1881] ?? Decode(1881, 223016, 8);
        }

        /// <summary>
        /// Nine bytes at 223024 (223016 + 8).
        /// </summary>
        public static String ReconnectKey()
        {
            return DecodedStrings[1882] ?? Decode(1882, 223024, 9);
        }

        /// <summary>
        /// Eight bytes at 223033 (223024 + 9).
        /// </summary>
        public static String MessagesKey()
        {
            return DecodedStrings[1883] ?? Decode(1883, 223033, 8);
        }

        /// <summary>
        /// Eleven bytes at 223041 (223033 + 8).
        /// </summary>
        public static String HeadAdTtlKey()
        {
            return DecodedStrings[1884] ?? Decode(1884, 223041, 11);
        }

        /// <summary>
        /// Nine bytes at 223052 (223041 + 11).
        /// </summary>
        public static String CommunityKey()
        {
            return DecodedStrings[1885] ?? Decode(1885, 223052, 9);
        }

        /// <summary>
        /// Twelve bytes at 223061 (223052 + 9).
        /// </summary>
        public static String CommandKeysKey()
        {
            return DecodedStrings[1886] ?? Decode(1886, 223061, 12);
        }

        /// <summary>
        /// Eight bytes at 223073 (223061 + 12).
        /// </summary>
        public static String TeleportKey()
        {
            return DecodedStrings[1887] ?? Decode(1887, 223073, 8);
        }

        /// <summary>
        /// Five bytes at 223081 (223073 + 8).
        /// </summary>
        public static String ThemeKey()
        {
            return DecodedStrings[1888] ?? Decode(1888, 223081, 5);
        }

        /// <summary>
        /// Five bytes at 223086 (223081 + 5).
        /// </summary>
        public static String SlotsKey()
        {
            return DecodedStrings[1889] ?? Decode(1889, 223086, 5);
        }

        /// <summary>
        /// Eight bytes at 223091 (223086 + 5).
        /// </summary>
        public static String AdvancedKey()
        {
            return DecodedStrings[1890] ?? Decode(1890, 223091, 8);
        }

        /// <summary>
        /// Thirty-nine bytes at 223099 (223091 + 8).
        /// </summary>
        public static String RegionLimitExceeded()
        {
            return DecodedStrings[1891] ?? Decode(1891, 223099, 39);
        }

        /// <summary>
        /// Seven bytes at 223138 (223099 + 39). Theme resumes at 223145, past PrimaryFont, which
        /// points back into ap's range.
        /// </summary>
        public static String TableNeedsCell()
        {
            return DecodedStrings[1892] ?? Decode(1892, 223138, 7);
        }

        /// <summary>
        /// Reuses ap's seventeen bytes at 1044 in slot 1893.
        /// </summary>
        public static String PrimaryFont()
        {
            return DecodedStrings[1893] ?? Decode(1893, 1044, 17);
        }

        /// <summary>
        /// Five bytes at 223145, which is 223138 + 7 from TableNeedsCell.
        /// </summary>
        public static String Theme()
        {
            return DecodedStrings[1894] ?? Decode(1894, 223145, 5);
        }

        /// <summary>
        /// Fourteen bytes at 223150 (223145 + 5).
        /// </summary>
        public static String NavigationButton()
        {
            return DecodedStrings[1895] ?? Decode(1895, 223150, 14);
        }

        /// <summary>
        /// Twelve bytes at 223164 (223150 + 14).
        /// </summary>
        public static String ShowPalette()
        {
            return DecodedStrings[1896] ?? Decode(1896, 223164, 12);
        }

        /// <summary>
        /// Three bytes at 223176 (223164 + 12).
        /// </summary>
        public static String Off()
        {
            return DecodedStrings[1897] ?? Decode(1897, 223176, 3);
        }

        /// <summary>
        /// Five bytes at 223179 (223176 + 3).
        /// </summary>
        public static String Ready()
        {
            return DecodedStrings[1898] ?? Decode(1898, 223179, 5);
        }

        /// <summary>
        /// Two bytes at 223184 (223179 + 5).
        /// </summary>
        public static String StateSeparator()
        {
            return DecodedStrings[1899] ?? Decode(1899, 223184, 2);
        }

        /// <summary>
        /// Twenty-nine bytes at 223186 (223184 + 2).
        /// </summary>
        public static String TooltipReadyState()
        {
            return DecodedStrings[1900] ?? Decode(1900, 223186, 29);
        }

        /// <summary>
        /// Two bytes at 223215 (223186 + 29).
        /// </summary>
        public static String Enabled()
        {
            return DecodedStrings[1901] ?? Decode(1901, 223215, 2);
        }

        /// <summary>
        /// Three bytes at 223217 (223215 + 2). LightIcon and DarkIcon have equal three-byte lengths
        /// but separate ranges.
        /// </summary>
        public static String LightIcon()
        {
            return DecodedStrings[1902] ?? Decode(1902, 223217, 3);
        }

        /// <summary>
        /// Three bytes at 223220 (223217 + 3).
        /// </summary>
        public static String DarkIcon()
        {
            return DecodedStrings[1903] ?? Decode(1903, 223220, 3);
        }

        /// <summary>
        /// Twenty-five bytes at 223223 (223220 + 3).
        /// </summary>
        public static String LightThemeTooltip()
        {
            return DecodedStrings[1904] ?? Decode(1904, 223223, 25);
        }

        /// <summary>
        /// Twenty-four bytes at 223248 (223223 + 25).
        /// </summary>
        public static String DarkThemeTooltip()
        {
            return DecodedStrings[1905] ?? Decode(1905, 223248, 24);
        }

        /// <summary>
        /// Eight bytes at 223272 (223248 + 24).
        /// </summary>
        public static String Applications()
        {
            return DecodedStrings[1906] ?? Decode(1906, 223272, 8);
        }

        /// <summary>
        /// Two bytes at 223280 (223272 + 8).
        /// </summary>
        public static String InstanceFormat()
        {
            return DecodedStrings[1907] ?? Decode(1907, 223280, 2);
        }

        /// <summary>
        /// Twenty-three bytes at 223282 (223280 + 2).
        /// </summary>
        public static String FloatingToggleTag()
        {
            return DecodedStrings[1908] ?? Decode(1908, 223282, 23);
        }

        /// <summary>
        /// Twelve bytes at 223305 (223282 + 23).
        /// </summary>
        public static String AppMenu()
        {
            return DecodedStrings[1909] ?? Decode(1909, 223305, 12);
        }

        /// <summary>
        /// Twenty-seven bytes at 223317 (223305 + 12).
        /// </summary>
        public static String OpenApps()
        {
            return DecodedStrings[1910] ?? Decode(1910, 223317, 27);
        }

        /// <summary>
        /// Twenty-nine bytes at 223344 (223317 + 27).
        /// </summary>
        public static String UpdateAvailable()
        {
            return DecodedStrings[1911] ?? Decode(1911, 223344, 29);
        }

        /// <summary>
        /// Twenty-six bytes at 223373 (223344 + 29).
        /// </summary>
        public static String VersionCheckFailed()
        {
            return DecodedStrings[1912] ?? Decode(1912, 223373, 26);
        }

        /// <summary>
        /// Twenty-four bytes at 223399 (223373 + 26).
        /// </summary>
        public static String KeyValidated()
        {
            return DecodedStrings[1913] ?? Decode(1913, 223399, 24);
        }

        /// <summary>
        /// Reuses Dk's fifteen bytes at 5636 in slot 1914. RouteFileName resumes the running offset
        /// at 223423.
        /// </summary>
        public static String StatusPaymentPending()
        {
            return DecodedStrings[1914] ?? Decode(1914, 5636, 15);
        }

        /// <summary>
        /// Nine bytes at 223423, which is 223399 + 24 from KeyValidated.
        /// </summary>
        public static String RouteFileName()
        {
            return DecodedStrings[1915] ?? Decode(1915, 223423, 9);
        }

        /// <summary>
        /// Five bytes at 223432 (223423 + 9).
        /// </summary>
        public static String RouteRegion()
        {
            return DecodedStrings[1916] ?? Decode(1916, 223432, 5);
        }

        /// <summary>
        /// Six bytes at 223437 (223432 + 5).
        /// </summary>
        public static String RouteToggle()
        {
            return DecodedStrings[1917] ?? Decode(1917, 223437, 6);
        }

        /// <summary>
        /// Fourteen bytes at 223443 (223437 + 6).
        /// </summary>
        public static String WalkerStopped()
        {
            return DecodedStrings[1918] ?? Decode(1918, 223443, 14);
        }

        /// <summary>
        /// Twenty-five bytes at 223457 (223443 + 14).
        /// </summary>
        public static String WalkerStoppedByUser()
        {
            return DecodedStrings[1919] ?? Decode(1919, 223457, 25);
        }

        /// <summary>
        /// Seven bytes at 223482 (223457 + 25).
        /// </summary>
        public static String RouteForward()
        {
            return DecodedStrings[1920] ?? Decode(1920, 223482, 7);
        }

        /// <summary>
        /// Eight bytes at 223489 (223482 + 7).
        /// </summary>
        public static String RouteBackward()
        {
            return DecodedStrings[1921] ?? Decode(1921, 223489, 8);
        }

        /// <summary>
        /// Three bytes at 223497 (223489 + 8). ArrowUp and ArrowDown follow with three bytes each,
        /// at 223500 and 223503.
        /// </summary>
        public static String ArrowRight()
        {
            return DecodedStrings[1922] ?? Decode(1922, 223497, 3);
        }

        /// <summary>
        /// Three bytes at 223500 (223497 + 3).
        /// </summary>
        public static String ArrowUp()
        {
            return DecodedStrings[1923] ?? Decode(1923, 223500, 3);
        }

        /// <summary>
        /// Three bytes at 223503 (223500 + 3).
        /// </summary>
        public static String ArrowDown()
        {
            return DecodedStrings[1924] ?? Decode(1924, 223503, 3);
        }

        /// <summary>
        /// Seventeen bytes at 223506 (223503 + 3).
        /// </summary>
        public static String RouteDetour()
        {
            return DecodedStrings[1925] ?? Decode(1925, 223506, 17);
        }

        /// <summary>
        /// The last accessor, slot 1926, reading bytes 223523 to 223573. EncodedData must be at
        /// least 223574 bytes long, which Load provides only if some listing entry reaches that
        /// far. A shorter listing makes this call throw ArgumentOutOfRangeException.
        /// </summary>
        public static String ViewNotSettled()
        {
            return DecodedStrings[1926] ?? Decode(1926, 223523, 51);
        }
       

        #pragma warning restore CA1825, CA1861, RCS1033, RCS1037, RCS1142
    }
}
