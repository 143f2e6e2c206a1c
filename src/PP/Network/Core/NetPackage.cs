/*
 * Models one wire package: a 4-byte head, holding a 2-byte body length and a 2-byte command in
 * big-endian order, followed by the body bytes. For sending, Init sets the command and body and
 * ToBytes serializes head plus body through BytesHelper. For receiving, InitHead parses the first
 * four bytes and allocates a zeroed body of the declared length for the reader to fill. The
 * setters of head and body are private, so they change only through these methods, and body hands
 * out the array itself.
 */
using XLua;

namespace PP.Network.Core
{
	public class NetPackageHead
	{
		/// <summary>
		/// Head layout: body length at offset 0, then the command at offset 2; HEAD_LENGTH is the
		/// sum of the two sizes.
		/// </summary>
		public const int BODY_LENGTH_SIZE = 2;
		public const int CMD_SIZE = 2;
		public const int HEAD_LENGTH = 4;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort m_bodyLength;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort m_cmd;

		public NetPackageHead()
		{
			DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
			if (__Hotfix0_ctor != null) {
				__Hotfix0_ctor.__Gen_Delegate_Imp4 (this);
			}
		}

		public ushort bodyLength
		{
			get
			{
				DelegateBridge __Hotfix0_get_bodyLength = NetPackageHead.__Hotfix0_get_bodyLength;
				if (__Hotfix0_get_bodyLength != null) {
					return __Hotfix0_get_bodyLength.__Gen_Delegate_Imp606 (this);
				}

				return m_bodyLength;
			}
			set
			{
				DelegateBridge __Hotfix0_set_bodyLength = NetPackageHead.__Hotfix0_set_bodyLength;
				if (__Hotfix0_set_bodyLength != null) {
					__Hotfix0_set_bodyLength.__Gen_Delegate_Imp645 (this, value);
					return;
				}

				m_bodyLength = value;
			}
		}

		public ushort cmd
		{
			get
			{
				DelegateBridge __Hotfix0_get_cmd = NetPackageHead.__Hotfix0_get_cmd;
				if (__Hotfix0_get_cmd != null) {
					return __Hotfix0_get_cmd.__Gen_Delegate_Imp606 (this);
				}

				return m_cmd;
			}
			set
			{
				DelegateBridge __Hotfix0_set_cmd = NetPackageHead.__Hotfix0_set_cmd;
				if (__Hotfix0_set_cmd != null) {
					__Hotfix0_set_cmd.__Gen_Delegate_Imp645 (this, value);
					return;
				}

				m_cmd = value;
			}
		}

		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge __Hotfix0_get_bodyLength;

		private static DelegateBridge __Hotfix0_set_bodyLength;

		private static DelegateBridge __Hotfix0_get_cmd;

		private static DelegateBridge __Hotfix0_set_cmd;
	}

	public class NetPackage
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private NetPackageHead m_head;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte[] m_bodyBytes;

		public NetPackage()
		{
			// The head is assigned before the bridge check, so it exists even when a constructor
			// bridge runs.
			head = new NetPackageHead ();
			DelegateBridge __Hotfix0_ctor = _c__Hotfix0_ctor;
			if (__Hotfix0_ctor != null) {
				__Hotfix0_ctor.__Gen_Delegate_Imp4 (this);
			}
		}

		public NetPackageHead head
		{
			get
			{
				DelegateBridge __Hotfix0_get_head = NetPackage.__Hotfix0_get_head;
				if (__Hotfix0_get_head != null) {
					return __Hotfix0_get_head.__Gen_Delegate_Imp646 (this);
				}

				return m_head;
			}
			private set
			{
				DelegateBridge __Hotfix0_set_head = NetPackage.__Hotfix0_set_head;
				if (__Hotfix0_set_head != null) {
					__Hotfix0_set_head.__Gen_Delegate_Imp152 (this, value);
					return;
				}

				m_head = value;
			}
		}

		public byte[] body
		{
			get
			{
				DelegateBridge __Hotfix0_get_body = NetPackage.__Hotfix0_get_body;
				if (__Hotfix0_get_body != null) {
					return __Hotfix0_get_body.__Gen_Delegate_Imp332 (this);
				}

				return m_bodyBytes;
			}
			private set
			{
				DelegateBridge __Hotfix0_set_body = NetPackage.__Hotfix0_set_body;
				if (__Hotfix0_set_body != null) {
					__Hotfix0_set_body.__Gen_Delegate_Imp152 (this, value);
					return;
				}

				m_bodyBytes = value;
			}
		}

		/// <summary>
		/// A null body throws on body.Length. Bodies over 65535 bytes wrap, so a 70000-byte body
		/// records a length of 4464.
		/// </summary>
		public void Init(ushort cmd, byte[] body)
		{
			DelegateBridge __Hotfix0_Init = NetPackage.__Hotfix0_Init;
			if (__Hotfix0_Init != null) {
				__Hotfix0_Init.__Gen_Delegate_Imp647 (this, cmd, body);
				return;
			}

			head.bodyLength = (ushort)body.Length;
			head.cmd = cmd;
			// The array is kept, not copied, so later changes by the caller show up in ToBytes.
			this.body = body;
		}

		/// <summary>
		/// Bytes 00 05 00 0A give bodyLength 5, cmd 10 and a new 5-byte body; the array needs at
		/// least four bytes.
		/// </summary>
		public void InitHead(byte[] bytes)
		{
			DelegateBridge __Hotfix0_InitHead = NetPackage.__Hotfix0_InitHead;
			if (__Hotfix0_InitHead != null) {
				__Hotfix0_InitHead.__Gen_Delegate_Imp152 (this, bytes);
				return;
			}

			head.bodyLength = BytesHelper.ReadUShort (0, bytes);
			head.cmd = BytesHelper.ReadUShort (NetPackageHead.BODY_LENGTH_SIZE, bytes);
			// Replaces any previous body with a zeroed array sized from the head.
			body = new byte[head.bodyLength];
		}

		/// <summary>
		/// cmd 10 with a 3-byte body yields 7 bytes: 00 03 00 0A and then the body; this needs
		/// bodyLength to equal body.Length.
		/// </summary>
		public byte[] ToBytes()
		{
			DelegateBridge __Hotfix0_ToBytes = NetPackage.__Hotfix0_ToBytes;
			if (__Hotfix0_ToBytes != null) {
				return __Hotfix0_ToBytes.__Gen_Delegate_Imp332 (this);
			}

			var bytes = new byte[NetPackageHead.HEAD_LENGTH + head.bodyLength];

			BytesHelper.WriteUShort(0, head.bodyLength, bytes);
			BytesHelper.WriteUShort(NetPackageHead.BODY_LENGTH_SIZE, head.cmd, bytes);
			BytesHelper.WriteBytes(body, 0, bytes, NetPackageHead.HEAD_LENGTH, body.Length);

			return bytes;
		}

		/// <summary>
		/// Each bridge field below is null unless it has been assigned; while it is null, its
		/// member runs its own body.
		/// </summary>
		private static DelegateBridge _c__Hotfix0_ctor;

		private static DelegateBridge __Hotfix0_get_head;

		private static DelegateBridge __Hotfix0_set_head;

		private static DelegateBridge __Hotfix0_get_body;

		private static DelegateBridge __Hotfix0_set_body;

		private static DelegateBridge __Hotfix0_Init;

		private static DelegateBridge __Hotfix0_InitHead;

		private static DelegateBridge __Hotfix0_ToBytes;
	}

}
