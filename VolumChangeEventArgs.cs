using System;

namespace talviRa
{
	/// <summary>
	/// 音量控件的音量改变事件
	/// </summary>
	public class VolumChangeEventArgs : EventArgs
	{
		/// <summary>
		/// 音量[0, 100]
		/// </summary>
		private int volum;

		/// <summary>
		/// 获取/设置音量
		/// </summary>
		public int Volum
		{
			get
			{
				return volum;
			}
			set
			{
				volum = value;
			}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="volum">音量</param>
		public VolumChangeEventArgs(int volum)
		{
			this.volum = volum;
		}
	}

	/// <summary>
	/// 音量改变
	/// </summary>
	/// <param name="sender">发送源</param>
	/// <param name="e">音量改变事件信息</param>
	public delegate void VolumChangeEventHandler(object sender, VolumChangeEventArgs e);
}
