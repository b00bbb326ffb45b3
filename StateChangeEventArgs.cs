using System;

namespace talviRa
{
	/// <summary>
	/// AxWindowsMediaPlayer的状态改变事件
	/// </summary>
	public class StateChangeEventArgs : EventArgs
	{
		/// <summary>
		/// 代理状态
		/// </summary>
		private int state;

		/// <summary>
		/// 获取/设置代理状态
		/// </summary>
		public int State
		{
			get
			{
				return state;
			}
			set
			{
				state = value;
			}
		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="state">代理状态</param>
		public StateChangeEventArgs(int state)
		{
			this.state = state;
		}
	}
}
