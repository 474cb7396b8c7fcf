/*
 * Holds all of the program's texts in one byte table that the static constructor turns back into
 * UTF-8 bytes in place, and hands each text out through a numbered getter. Each getter names a
 * fixed slice of that table by offset and byte count, decodes it on its first call through Decode,
 * and from then on returns the copy stored in CachedStrings. The slices follow one another without
 * gaps: each offset is the previous offset plus the previous count, running from 0 up to byte
 * 1483. Callers only ever see strings, so it does not matter in which order the program first asks
 * for them.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Resources
{
    /// <summary>
    /// String literals, constants, support class
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable {
		/// <summary>
		/// Starts out in its stored form and is rewritten in place by the static constructor, so
		/// every read through Decode sees the transformed bytes.
		/// </summary>
		internal static byte[] EncodedBytes;
		/// <summary>
		/// Holds one slot per getter, indexed 0 to 60; a null slot means that text has not been
		/// decoded yet, which is how each getter's ?? chooses between the cache and Decode.
		/// </summary>
		internal static string[] CachedStrings;
		/// <summary>
		/// Turns count bytes starting at offset into a string and stores it under index, so later
		/// calls to the same getter skip the decoding. The count is in bytes, not characters: a
		/// multi-byte UTF-8 character uses more than one of them, so the string can be shorter than
		/// count. If offset plus count runs past the end of EncodedBytes, GetString throws
		/// ArgumentOutOfRangeException and nothing is cached.
		/// </summary>
		private static string Decode(int index, int offset, int count) {
			string text = System.Text.Encoding.UTF8.GetString(EncodedBytes, offset, count);
			// If two threads call the same getter before the slot is filled, both decode the same
			// slice, and the second write replaces the first with an equal string.
			CachedStrings[index] = text;
			return text;
		}
		/// <summary>
		/// Reads bytes 0 to 13. Because slices are packed back to back, making any slice longer
		/// means moving every later offset by the same amount.
		/// </summary>
		public static string GetText00() {
			return CachedStrings[0] ?? Decode(0, 0, 14);
		}
		public static string GetText01() {
			// Offset 14 is GetText00's offset 0 plus its count 14; each later getter follows the
			// same rule, for example 14 + 9 = 23 for GetText02.
			return CachedStrings[1] ?? Decode(1, 14, 9);
		}
		public static string GetText02() {
			return CachedStrings[2] ?? Decode(2, 23, 21);
		}
		public static string GetText03() {
			return CachedStrings[3] ?? Decode(3, 44, 21);
		}
		public static string GetText04() {
			return CachedStrings[4] ?? Decode(4, 65, 14);
		}
		public static string GetText05() {
			return CachedStrings[5] ?? Decode(5, 79, 9);
		}
		public static string GetText06() {
			return CachedStrings[6] ?? Decode(6, 88, 20);
		}
		public static string GetText07() {
			return CachedStrings[7] ?? Decode(7, 108, 7);
		}
		public static string GetText08() {
			return CachedStrings[8] ?? Decode(8, 115, 134);
		}
		public static string GetText09() {
			return CachedStrings[9] ?? Decode(9, 249, 7);
		}
		public static string GetText10() {
			return CachedStrings[10] ?? Decode(10, 256, 12);
		}
		public static string GetText11() {
			return CachedStrings[11] ?? Decode(11, 268, 9);
		}
		public static string GetText12() {
			return CachedStrings[12] ?? Decode(12, 277, 13);
		}
		public static string GetText13() {
			return CachedStrings[13] ?? Decode(13, 290, 7);
		}
		public static string GetText14() {
			return CachedStrings[14] ?? Decode(14, 297, 68);
		}
		public static string GetText15() {
			return CachedStrings[15] ?? Decode(15, 365, 7);
		}
		public static string GetText16() {
			return CachedStrings[16] ?? Decode(16, 372, 76);
		}
		public static string GetText17() {
			return CachedStrings[17] ?? Decode(17, 448, 14);
		}
		public static string GetText18() {
			return CachedStrings[18] ?? Decode(18, 462, 19);
		}
		public static string GetText19() {
			return CachedStrings[19] ?? Decode(19, 481, 26);
		}
		public static string GetText20() {
			return CachedStrings[20] ?? Decode(20, 507, 7);
		}
		public static string GetText21() {
			return CachedStrings[21] ?? Decode(21, 514, 52);
		}
		public static string GetText22() {
			return CachedStrings[22] ?? Decode(22, 566, 14);
		}
		public static string GetText23() {
			return CachedStrings[23] ?? Decode(23, 580, 22);
		}
		public static string GetText24() {
			return CachedStrings[24] ?? Decode(24, 602, 7);
		}
		public static string GetText25() {
			return CachedStrings[25] ?? Decode(25, 609, 27);
		}
		public static string GetText26() {
			return CachedStrings[26] ?? Decode(26, 636, 11);
		}
		public static string GetText27() {
			return CachedStrings[27] ?? Decode(27, 647, 11);
		}
		public static string GetText28() {
			return CachedStrings[28] ?? Decode(28, 658, 16);
		}
		public static string GetText29() {
			// This is the longest slice, covering bytes 674 to 933; 674 + 260 = 934, which is
			// exactly where GetText30 starts.
			return CachedStrings[29] ?? Decode(29, 674, 260);
		}
		public static string GetText30() {
			return CachedStrings[30] ?? Decode(30, 934, 4);
		}
		public static string GetText31() {
			return CachedStrings[31] ?? Decode(31, 938, 14);
		}
		public static string GetText32() {
			// MainApplication reads this as the output extension, and
			// WatermarkFilter.ShowFileNotice uses it in its HasExtension test, so both places
			// depend on this one slice.
			return CachedStrings[32] ?? Decode(32, 952, 4);
		}
		public static string GetText33() {
			return CachedStrings[33] ?? Decode(33, 956, 5);
		}
		public static string GetText34() {
			return CachedStrings[34] ?? Decode(34, 961, 9);
		}
		public static string GetText35() {
			return CachedStrings[35] ?? Decode(35, 970, 3);
		}
		public static string GetText36() {
			return CachedStrings[36] ?? Decode(36, 973, 21);
		}
		public static string GetText37() {
			// A single byte always decodes to exactly one char.
			// RecentFileConverter.GetRemainingCount relies on this when it checks this prefix with
			// StartsWith and then strips it with Substring(1); MainApplication also assigns this
			// text to a StoreClient field.
			return CachedStrings[37] ?? Decode(37, 994, 1);
		}
		public static string GetText38() {
			return CachedStrings[38] ?? Decode(38, 995, 7);
		}
		public static string GetText39() {
			return CachedStrings[39] ?? Decode(39, 1002, 1);
		}
		public static string GetText40() {
			return CachedStrings[40] ?? Decode(40, 1003, 21);
		}
		public static string GetText41() {
			return CachedStrings[41] ?? Decode(41, 1024, 12);
		}
		public static string GetText42() {
			return CachedStrings[42] ?? Decode(42, 1036, 18);
		}
		public static string GetText43() {
			return CachedStrings[43] ?? Decode(43, 1054, 14);
		}
		public static string GetText44() {
			return CachedStrings[44] ?? Decode(44, 1068, 37);
		}
		public static string GetText45() {
			return CachedStrings[45] ?? Decode(45, 1105, 30);
		}
		public static string GetText46() {
			return CachedStrings[46] ?? Decode(46, 1135, 16);
		}
		public static string GetText47() {
			// The RecentFileConverter constructor passes this to ApplicationDataFolder.GetPath to
			// locate its stored list of processed sources.
			return CachedStrings[47] ?? Decode(47, 1151, 9);
		}
		public static string GetText48() {
			return CachedStrings[48] ?? Decode(48, 1160, 13);
		}
		public static string GetText49() {
			return CachedStrings[49] ?? Decode(49, 1173, 34);
		}
		public static string GetText50() {
			return CachedStrings[50] ?? Decode(50, 1207, 60);
		}
		public static string GetText51() {
			return CachedStrings[51] ?? Decode(51, 1267, 3);
		}
		public static string GetText52() {
			return CachedStrings[52] ?? Decode(52, 1270, 19);
		}
		public static string GetText53() {
			return CachedStrings[53] ?? Decode(53, 1289, 37);
		}
		public static string GetText54() {
			return CachedStrings[54] ?? Decode(54, 1326, 15);
		}
		public static string GetText55() {
			return CachedStrings[55] ?? Decode(55, 1341, 15);
		}
		public static string GetText56() {
			return CachedStrings[56] ?? Decode(56, 1356, 9);
		}
		public static string GetText57() {
			return CachedStrings[57] ?? Decode(57, 1365, 67);
		}
		public static string GetText58() {
			return CachedStrings[58] ?? Decode(58, 1432, 13);
		}
		public static string GetText59() {
			return CachedStrings[59] ?? Decode(59, 1445, 20);
		}
		public static string GetText60() {
			// This is the last slice in the chain and ends at byte 1483 (1465 + 19).
			return CachedStrings[60] ?? Decode(60, 1465, 19);
		}
		/// <summary>
		/// Runs once, before the first use of any static member, so no getter can reach Decode
		/// while EncodedBytes is still in its stored form.
		/// </summary>
		static StringTable() {
			// Sized 61 to match GetText00 through GetText60; adding a getter also requires a
			// larger array, or its index falls out of range.
			CachedStrings = new string[61];
			// In this stored form, each byte is the UTF-8 byte XORed with its own index and with
			// 170, which the loop below reverses.
			EncodedBytes = new byte[]{200, 222, 220, 221, 193, 193, 239, 194, 204, 215, 201, 207, 211, 194, 130, 230, 213, 213, 204, 208, 208, 202, 217, 223, 199, 199, 196, 222, 216, 242, 218, 193, 239, 249, 196, 224, 237, 234, 226, 254, 231, 200, 229, 248, 195, 233, 240, 224, 232, 187, 190, 213, 247, 252, 249, 243, 225, 246, 176, 218, 243, 238, 186, 187, 196, 137, 157, 157, 154, 128, 130, 189, 151, 145, 131, 137, 135, 148, 129, 195, 170, 142, 138, 154, 150, 158, 143, 152, 191, 154, 147, 131, 153, 132, 155, 147, 190, 235, 155, 168, 160, 188, 236, 158, 167, 177, 169, 167, 177, 139, 165, 167, 191, 183, 233, 140, 176, 190, 190, 177, 183, 243, 164, 190, 246, 165, 177, 184, 69, 93, 77, 9, 89, 78, 88, 72, 80, 78, 65, 83, 77, 24, 4, 97, 85, 85, 31, 77, 30, 72, 83, 79, 64, 74, 30, 60, 60, 96, 81, 21, 105, 106, 102, 41, 124, 106, 97, 98, 116, 102, 32, 117, 110, 98, 36, 114, 123, 111, 125, 107, 115, 126, 110, 118, 50, 126, 113, 127, 99, 118, 120, 121, 19, 75, 14, 6, 28, 79, 21, 2, 23, 77, 64, 108, 108, 106, 110, 104, 112, 74, 72, 73, 91, 95, 59, 8, 19, 1, 21, 31, 2, 18, 17, 120, 64, 24, 41, 63, 43, 111, 53, 34, 55, 49, 96, 49, 52, 34, 39, 44, 53, 46, 43, 121, 42, 54, 49, 56, 124, 36, 28, 48, 52, 50, 56, 103, 221, 231, 201, 203, 203, 195, 158, 131, 246, 198, 216, 213, 210, 198, 198, 245, 219, 213, 221, 213, 143, 236, 204, 216, 209, 218, 209, 221, 150, 248, 210, 211, 239, 249, 255, 197, 239, 237, 233, 225, 182, 212, 229, 161, 231, 245, 225, 165, 238, 243, 253, 185, 241, 241, 240, 228, 178, 252, 254, 244, 182, 227, 252, 244, 158, 203, 152, 155, 129, 153, 133, 137, 135, 144, 192, 146, 147, 132, 140, 197, 145, 146, 150, 157, 222, 144, 154, 221, 129, 150, 130, 135, 159, 148, 145, 213, 163, 165, 232, 189, 166, 170, 236, 186, 173, 177, 172, 165, 231, 176, 136, 164, 184, 190, 180, 234, 138, 183, 185, 179, 242, 170, 191, 164, 246, 180, 181, 187, 10, 76, 77, 93, 14, 91, 68, 72, 2, 64, 76, 68, 71, 73, 4, 83, 95, 73, 75, 80, 81, 81, 28, 74, 91, 71, 88, 88, 88, 23, 6, 1, 42, 99, 103, 124, 124, 124, 34, 45, 51, 51, 48, 36, 38, 96, 113, 100, 104, 126, 118, 109, 123, 122, 50, 61, 92, 124, 48, 99, 127, 100, 127, 59, 29, 62, 26, 5, 34, 6, 2, 6, 46, 2, 2, 4, 10, 86, 23, 16, 10, 11, 23, 11, 10, 63, 21, 10, 23, 0, 31, 23, 2, 89, 23, 26, 39, 38, 41, 32, 34, 59, 35, 119, 49, 54, 48, 49, 41, 53, 48, 5, 51, 44, 61, 42, 49, 57, 40, 115, 49, 60, 61, 38, 26, 54, 54, 48, 198, 157, 241, 198, 219, 143, 207, 204, 204, 131, 193, 205, 213, 200, 132, 211, 211, 200, 209, 205, 158, 208, 201, 207, 146, 196, 213, 211, 197, 222, 192, 208, 170, 237, 231, 251, 174, 226, 227, 255, 231, 163, 233, 239, 224, 232, 246, 232, 251, 239, 241, 246, 240, 165, 235, 200, 224, 255, 220, 248, 248, 252, 216, 244, 136, 142, 132, 219, 134, 155, 152, 157, 216, 204, 207, 150, 145, 144, 202, 140, 141, 158, 139, 150, 152, 139, 210, 158, 157, 158, 135, 189, 151, 149, 145, 153, 255, 129, 189, 186, 186, 239, 169, 160, 163, 170, 172, 225, 178, 175, 161, 229, 170, 191, 190, 249, 184, 182, 176, 184, 242, 167, 191, 235, 161, 132, 160, 172, 70, 78, 100, 64, 64, 74, 29, 93, 75, 64, 84, 84, 84, 66, 102, 74, 66, 10, 107, 73, 91, 92, 85, 92, 94, 124, 86, 87, 83, 69, 114, 90, 120, 102, 91, 102, 124, 125, 117, 35, 34, 84, 101, 33, 99, 105, 103, 106, 111, 117, 108, 124, 108, 122, 120, 61, 115, 51, 115, 99, 127, 99, 125, 118, 11, 7, 72, 12, 28, 29, 3, 31, 76, 67, 50, 4, 15, 9, 23, 17, 27, 23, 20, 16, 16, 24, 92, 9, 26, 22, 80, 16, 6, 7, 24, 28, 41, 42, 60, 32, 33, 33, 108, 32, 35, 58, 96, 39, 47, 63, 100, 49, 50, 50, 43, 121, 46, 45, 51, 63, 62, 54, 61, 127, 118, 30, 50, 117, 222, 195, 193, 218, 142, 223, 222, 194, 192, 207, 197, 204, 134, 212, 208, 204, 214, 215, 152, 220, 198, 214, 207, 201, 193, 159, 144, 200, 217, 194, 148, 214, 235, 229, 168, 234, 225, 225, 248, 236, 225, 247, 160, 244, 245, 167, 229, 241, 186, 232, 237, 233, 238, 240, 238, 233, 210, 250, 231, 244, 229, 248, 242, 225, 196, 136, 135, 132, 192, 226, 230, 224, 232, 166, 146, 147, 137, 149, 196, 161, 159, 143, 153, 144, 146, 140, 198, 240, 248, 222, 221, 220, 219, 218, 217, 216, 231, 230, 229, 228, 227, 226, 225, 224, 239, 238, 237, 236, 235, 234, 233, 232, 247, 246, 245, 244, 243, 242, 241, 240, 255, 254, 253, 252, 219, 221, 175, 229, 87, 38, 34, 4, 3, 2, 1, 0, 15, 14, 13, 12, 11, 10, 9, 8, 23, 22, 21, 20, 19, 18, 17, 16, 31, 30, 29, 28, 27, 26, 25, 24, 39, 38, 37, 36, 35, 34, 1, 7, 15, 9, 67, 115, 111, 115, 109, 102, 123, 119, 56, 92, 108, 109, 115, 111, 60, 99, 116, 119, 54, 83, 113, 120, 5, 59, 44, 47, 78, 41, 5, 1, 7, 16, 16, 5, 0, 48, 1, 53, 62, 61, 47, 24, 10, 26, 14, 16, 19, 1, 27, 35, 19, 26, 27, 3, 47, 57, 121, 122, 96, 127, 98, 125, 108, 115, 118, 49, 34, 33, 105, 50, 59, 47, 61, 43, 51, 62, 46, 54, 127, 33, 53, 60, 57, 33, 49, 39, 138, 131, 136, 218, 219, 223, 220, 194, 208, 215, 211, 129, 134, 247, 224, 227, 154, 221, 209, 213, 219, 204, 156, 210, 220, 223, 201, 159, 150, 158, 249, 212, 228, 234, 239, 236, 174, 195, 229, 239, 240, 226, 242, 248, 203, 230, 234, 228, 253, 254, 184, 237, 246, 250, 188, 254, 243, 240, 248, 244, 242, 183, 227, 244, 158, 142, 154, 132, 143, 157, 135, 158, 194, 143, 137, 131, 148, 134, 150, 156, 212, 181, 151, 141, 151, 156, 153, 199, 210, 170, 159, 132, 132, 215, 152, 156, 169, 174, 166, 186, 171, 239, 191, 184, 178, 179, 175, 179, 178, 180, 228, 229, 170, 191, 190, 249, 184, 182, 176, 184, 161, 243, 191, 191, 186, 174, 250, 179, 67, 71, 77, 90, 0, 75, 77, 89, 114, 81, 79, 66, 67, 84, 87, 64, 94, 27, 90, 64, 30, 125, 73, 68, 18, 82, 16, 82, 94, 82, 85, 69, 42, 103, 97, 106, 107, 97, 127, 104, 34, 119, 111, 33, 116, 98, 105, 106, 108, 126, 56, 109, 118, 118, 111, 74, 119, 113, 68, 126, 121, 124, 113, 103, 68, 60, 13, 57, 42, 41, 59, 12, 22, 6, 18, 12, 7, 21, 15, 55, 31, 22, 23, 15, 27, 13, 82, 46, 6, 18, 2, 5, 3, 7, 90, 37, 56, 36, 56, 44, 60, 59, 37, 40, 49, 109, 18, 36, 53, 40, 49, 55, 57, 62, 43, 56, 46, 47, 31, 49, 55, 50, 34, 6, 55, 35, 49, 39, 199, 202, 218, 194, 237, 206, 207, 197, 199, 224, 204, 196, 199, 213, 243, 196, 206, 222, 202, 212, 223, 205, 215, 254, 211, 208, 216, 212, 226, 216, 219, 217, 222, 226, 248, 205, 235, 252, 239, 255, 235, 243, 244, 232, 233, 233, 205, 230, 245, 245, 199, 219, 236, 240, 235, 238, 247, 225, 207, 160, 160, 222, 247, 250, 132, 180, 170, 155, 129, 152, 159, 136, 144, 188, 211, 211, 139, 136, 138, 128, 131, 153, 153, 154, 149, 168, 153, 159, 166, 156, 159, 154, 147, 133, 218, 162, 175, 155, 140, 143, 153, 174, 184, 168, 176, 174, 161, 179, 173, 149, 161, 168, 181, 173, 189, 171, 240, 140, 168, 188, 160, 167, 165, 161, 248, 135, 166, 186, 90, 78, 90, 93, 71, 74, 95, 3, 113, 87, 65, 83, 82, 82, 84, 119, 95, 72, 87, 76, 76, 92, 89, 78, 113, 65, 89, 69, 95, 84, 85, 89, 79, 121, 122, 102, 124, 76, 126, 100, 118, 106, 99, 96, 106, 66, 118, 119, 117, 105, 85, 124, 109, 108, 125, 122, 119, 95, 113, 98, 98, 69, 113, 102, 30, 25, 1, 10, 26, 35, 5, 14, 7, 13, 19, 4};
			// Applying XOR with the same key twice cancels out, so this single step both encodes
			// and decodes the table.
			for (int index = 0; index < EncodedBytes.Length; index++) {
				// The index is an int, and the cast to byte keeps only the low eight bits, so the
				// key repeats every 256 bytes: index 256 gives (256 ^ 170) & 255 = 170, the same
				// key as index 0.
				EncodedBytes[index] = (byte)(EncodedBytes[index] ^ index ^ 170);
			}
		}
	}
}
