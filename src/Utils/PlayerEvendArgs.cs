using System;

namespace Taldavan.Utils
{
	/// <summary>
	/// Summary description for PlayerEvendArgs.
	/// </summary>
	internal class PlayerEvendArgs : EventArgs
	{
		private string m_file;

		/// <summary>
		/// Holds the file name handed to the event, stored unchanged.
		/// </summary>
		public PlayerEvendArgs(string file)
		{
			this.m_file = file;
		}

		public string File
		{
			get{return m_file;}
		}
	}
}
