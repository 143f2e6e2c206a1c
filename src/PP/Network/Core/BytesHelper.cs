/*
 * Static helpers that read and write 16, 32 and 64-bit integers in network (big-endian) byte order
 * at a given offset in a byte array, and copy byte ranges between arrays. Writers swap the value
 * with IPAddress.HostToNetworkOrder, turn it into bytes with BitConverter.GetBytes and copy those
 * bytes into the target. Readers do the reverse with BitConverter and NetworkToHostOrder. Together
 * this gives the same byte layout on any host. Each method first checks its static xLua
 * DelegateBridge field; when that field is set, the call is forwarded to it and the C# body below
 * is skipped. The head helpers always use a 16-bit field.
 */
using System;
using System.Net;
using System.Text;
using XLua;

namespace PP.Network.Core
{
	public class BytesHelper
	{
		public BytesHelper()
		{
			DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
			if (__Hotfix0_ctor != null) {
				__Hotfix0_ctor.__Gen_Delegate_Imp4 (this);
			}
		}

		/// <summary>
		/// Stores only the low 16 bits of value: 70000 (0x11170) is cast to 4464 (0x1170) and
		/// written as bytes 0x11, 0x70.
		/// </summary>
		public static void WriteHead(int offset, int value, byte[] bytes)
		{
			DelegateBridge __Hotfix0_WriteHead = BytesHelper.__Hotfix0_WriteHead;
			if (__Hotfix0_WriteHead != null) {
				__Hotfix0_WriteHead.__Gen_Delegate_Imp631 (offset, value, bytes);
				return;
			}

			WriteUShort (offset, (ushort)value, bytes);
		}

		/// <summary>
		/// Always returns 0..65535 and never a negative number, because the unsigned 16-bit read is
		/// widened to int.
		/// </summary>
		public static int ReadHead(int offset, byte[] bytes)
		{
			DelegateBridge __Hotfix0_ReadHead = BytesHelper.__Hotfix0_ReadHead;
			if (__Hotfix0_ReadHead != null) {
				return __Hotfix0_ReadHead.__Gen_Delegate_Imp632 (offset, bytes);
			}

			return ReadUShort (offset, bytes);
		}

		public static void WriteUInt(int offset, uint value, byte[] bytes)
		{
			DelegateBridge __Hotfix0_WriteUInt = BytesHelper.__Hotfix0_WriteUInt;
			if (__Hotfix0_WriteUInt != null) {
				__Hotfix0_WriteUInt.__Gen_Delegate_Imp633 (offset, value, bytes);
				return;
			}

			// The uint is reinterpreted as int so the int overload can swap it; the bit pattern is
			// kept, so 0xFFFFFFFF becomes -1 and still writes four 0xFF bytes.
			var value2 = IPAddress.HostToNetworkOrder((int)value);
			byte[] valueBytes = BitConverter.GetBytes(value2);

			// Array.Copy throws if fewer than four bytes remain after offset; nothing is written
			// in that case.
			Array.Copy(valueBytes, 0, bytes, offset, 4);
		}

		public static void WriteInt(int offset, int value, byte[] bytes)
		{
			DelegateBridge __Hotfix0_WriteInt = BytesHelper.__Hotfix0_WriteInt;
			if (__Hotfix0_WriteInt != null) {
				__Hotfix0_WriteInt.__Gen_Delegate_Imp631 (offset, value, bytes);
				return;
			}

			var value2 = IPAddress.HostToNetworkOrder(value);
			byte[] valueBytes = BitConverter.GetBytes(value2);

			Array.Copy(valueBytes, 0, bytes, offset, 4);
		}

		public static void WriteUShort(int offset, ushort value, byte[] bytes)
		{
			DelegateBridge __Hotfix0_WriteUShort = BytesHelper.__Hotfix0_WriteUShort;
			if (__Hotfix0_WriteUShort != null) {
				__Hotfix0_WriteUShort.__Gen_Delegate_Imp634 (offset, value, bytes);
				return;
			}

			// Swapping as short keeps the 16-bit pattern: 0x1234 is written as 0x12 at offset and
			// 0x34 at offset+1.
			short value2 = IPAddress.HostToNetworkOrder((short)value);
			byte[] valueBytes = BitConverter.GetBytes(value2);

			Array.Copy(valueBytes, 0, bytes, offset, 2);
		}

		/// <summary>
		/// Has no bridge check of its own; it goes through WriteUShort, so a bridge set on
		/// WriteUShort still applies here.
		/// </summary>
		public static byte[] GetNetBytes(ushort value)
		{
			byte[] bytes = new byte[2];
			WriteUShort (0, value, bytes);
			return bytes;
		}

		/// <summary>
		/// Copies len bytes from src, starting at srcStart, to the start of target.
		/// </summary>
		public static void WriteBytes(byte[] src, int srcStart, byte[] target, int len)
		{
			DelegateBridge __Hotfix0_WriteBytes = BytesHelper.__Hotfix0_WriteBytes;
			if (__Hotfix0_WriteBytes != null) {
				__Hotfix0_WriteBytes.__Gen_Delegate_Imp635 (src, srcStart, target, len);
				return;
			}

			WriteBytes (src, srcStart, target, 0, len);
		}

		public static void WriteBytes(byte[] src, int srcStart, byte[] target, int targetStart,  int len)
		{
			DelegateBridge __Hotfix1_WriteBytes = BytesHelper.__Hotfix1_WriteBytes;
			if (__Hotfix1_WriteBytes != null) {
				__Hotfix1_WriteBytes.__Gen_Delegate_Imp636 (src, srcStart, target, targetStart, len);
				return;
			}
			Array.Copy(src, srcStart, target, targetStart, len);
		}

		public static ushort ReadUShort(int offset, byte[] bytes)
		{
			DelegateBridge __Hotfix0_ReadUShort = BytesHelper.__Hotfix0_ReadUShort;
			if (__Hotfix0_ReadUShort != null) {
				return __Hotfix0_ReadUShort.__Gen_Delegate_Imp637 (offset, bytes);
			}

			// BitConverter reads in host order and NetworkToHostOrder swaps the result, so bytes
			// 0x12,0x34 give 0x1234; the ushort cast turns 0xFFFF into 65535 rather than -1.
			short value = BitConverter.ToInt16(bytes, offset);
			short value2 = IPAddress.NetworkToHostOrder(value);
			return (ushort)value2;
		}

		public static uint ReadUInt(int offset, byte[] bytes)
		{
			DelegateBridge __Hotfix0_ReadUInt = BytesHelper.__Hotfix0_ReadUInt;
			if (__Hotfix0_ReadUInt != null) {
				return __Hotfix0_ReadUInt.__Gen_Delegate_Imp638 (offset, bytes);
			}

			// Reads four bytes from offset; the uint cast keeps the bits, so bytes FF FF FF FF
			// give 4294967295.
			int value = BitConverter.ToInt32(bytes, offset);
			int value2 = IPAddress.NetworkToHostOrder(value);
			return (uint)value2;
		}

		public static int ReadInt(int offset, byte[] bytes)
		{
			DelegateBridge __Hotfix0_ReadInt = BytesHelper.__Hotfix0_ReadInt;
			if (__Hotfix0_ReadInt != null) {
				return __Hotfix0_ReadInt.__Gen_Delegate_Imp632 (offset, bytes);
			}

			int value = BitConverter.ToInt32(bytes, offset);
			int value2 = IPAddress.NetworkToHostOrder(value);
			return value2;
		}

		public static long ReadLong(int offset, byte[] bytes)
		{
			DelegateBridge __Hotfix0_ReadLong = BytesHelper.__Hotfix0_ReadLong;
			if (__Hotfix0_ReadLong != null) {
				return __Hotfix0_ReadLong.__Gen_Delegate_Imp639 (offset, bytes);
			}

			// Reads eight bytes from offset in big-endian order.
			long value = BitConverter.ToInt64(bytes, offset);
			long value2 = IPAddress.NetworkToHostOrder(value);
			return value2;
		}

		public static void ReadBytes(byte[] src, uint srcStart, byte[] target, int len)
		{
			DelegateBridge __Hotfix0_ReadBytes = BytesHelper.__Hotfix0_ReadBytes;
			if (__Hotfix0_ReadBytes != null) {
				__Hotfix0_ReadBytes.__Gen_Delegate_Imp640 (src, srcStart, target, len);
				return;
			}

			ReadBytes (src, srcStart, target, 0, len);
		}

		public static void ReadBytes(byte[] src, uint srcStart, byte[] target, int targetStart,  int len)
		{
			DelegateBridge __Hotfix1_ReadBytes = BytesHelper.__Hotfix1_ReadBytes;
			if (__Hotfix1_ReadBytes != null) {
				__Hotfix1_ReadBytes.__Gen_Delegate_Imp641 (src, srcStart, target, targetStart, len);
				return;
			}
			// Because srcStart is a uint, this call resolves to Array.Copy's overload with long
			// indexes.
			Array.Copy(src, srcStart, target, targetStart, len);
		}

		/// <summary>
		/// Each bridge field below is null unless it has been assigned; while it is null, its
		/// method runs its own body.
		/// </summary>
		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge __Hotfix0_WriteHead;

		private static DelegateBridge __Hotfix0_ReadHead;

		private static DelegateBridge __Hotfix0_WriteUInt;

		private static DelegateBridge __Hotfix0_WriteInt;

		private static DelegateBridge __Hotfix0_WriteUShort;

		private static DelegateBridge __Hotfix0_WriteBytes;

		private static DelegateBridge __Hotfix1_WriteBytes;

		private static DelegateBridge __Hotfix0_ReadUShort;

		private static DelegateBridge __Hotfix0_ReadUInt;

		private static DelegateBridge __Hotfix0_ReadInt;

		private static DelegateBridge __Hotfix0_ReadLong;

		private static DelegateBridge __Hotfix0_ReadBytes;

		private static DelegateBridge __Hotfix1_ReadBytes;
	}

}
