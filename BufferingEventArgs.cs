using System;

namespace talviRa
{
	/// <summary>
	/// AxWindowsMediaPlayer的缓存事件
	/// </summary>
	public class BufferingEventArgs : EventArgs
	{
		/// <summary>
		/// 缓存信息%
		/// </summary>
		private int lPercentage;

		/// <summary>
		/// 获取/设置缓存信息%
		/// </summary>
		public int LPercentage
		{
			get
			{
				return lPercentage;
			}
			set
			{
				lPercentage = value;
			}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="lPercentage">缓存信息%</param>
		public BufferingEventArgs(int lPercentage)
		{
			this.lPercentage = lPercentage;
		}
	}
}
