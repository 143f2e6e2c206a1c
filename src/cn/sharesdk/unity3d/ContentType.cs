namespace cn.sharesdk.unity3d
{
	/// <summary>
	/// 内容类型。
	/// <para>
	/// 用于分享时指定内容的类型，不同类型可能需要填写的字段不同。
	/// </para>
	/// </summary>
	public class ContentType
	{
        /// <summary>
        /// 自动选择。即根据添加到平台参数中的消息类型自动选择。由于平台对于优先类型的规定不同，请注意在ShareToManual方法中设置PlatformActionListener以接收选择的类型信息
        /// </summary>
				public const int Auto = 0x00;
        /// <summary>
        /// 文本
        /// </summary>
				public const int Text = 0x01;
        /// <summary>
        /// 图片（本地）
        /// </summary>
				public const int Image = 0x02;
        /// <summary>
        /// 网页（要求url地址必须指定）
        /// </summary>
		public const int Webpage = 0x04;
		/// <summary>
		/// 音乐（要求url地址必须指定）
		/// </summary>
		public const int Music = 0x05;
		/// <summary>
		/// 视频（要求url地址必须指定）
		/// </summary>
		public const int Video = 0x06;
		/// <summary>
		/// 应用（仅Pad支持）
		/// </summary>
		public const int App = 0x07;
		/// <summary>
		/// 文件（仅微信和QQ支持）
		/// </summary>
		public const int File = 0x08;
		/// <summary>
		/// 表情（仅微信支持）
		/// </summary>
		public const int Emoji = 0x09;

		/// <summary>
		/// 小程序（仅微信支持）
		/// </summary>
		public const int MiniProgram = 0x0B;
		/// <summary>
		/// URL打开小程序（仅微信支持）
		/// </summary>
		public const int OpenMiniProgram = 0x0C;
	}
}
