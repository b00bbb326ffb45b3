/*
 * Holds read-only shared values for the program: string codes for group and play-status flags,
 * layout sizes, directory paths, list IDs, rating labels and the text and location used for update
 * prompts.
 */
using System;

namespace talviRa
{
	/// <summary>
	/// Constantsパラメータクラスです。
	/// </summary>
	public static class Constants
	{
		public static readonly string GROUP_FLG_GROUP = "1";
		public static readonly string GROUP_FLG_MEDIA = "2";

		/// <summary>
		/// Play statuses are the text codes "1" to "4", so they compare as strings, not numbers.
		/// </summary>
		public static readonly string PLAY_STATUS_PREPARE = "1";
		public static readonly string PLAY_STATUS_PLAYING = "2";
		public static readonly string PLAY_STATUS_STOP = "3";
		public static readonly string PLAY_STATUS_DEFAULT = "4";

		public static readonly int LEFT_INFO_HEIGHT = 200;

		public static readonly int INTERACTION_HEIGHT = 160;

		public static readonly int RIGHT_INFO_WIDTH = 200;

		/// <summary>
		/// Resolved once, when the class is first used, from the application domain's base
		/// directory.
		/// </summary>
		public static readonly string CURRENT_DIR = AppDomain.CurrentDomain.BaseDirectory;

		/// <summary>
		/// Machine-wide common application data folder joined with "talviRa"; nothing here creates
		/// the folder.
		/// </summary>
		public static readonly string CURRENT_DATA_DIR = System.IO.Path.Combine(
												Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                 				"talviRa");

		public static readonly string RADIOLIST_ID_WODESHOUCANG = "0102";

		public static readonly string RADIOLIST_ID_ZUIJINBOFANG = "0105";

		public static readonly string RADIOLIST_ID_ZIDINGYI = "0199";

		/// <summary>
		/// The index equals the star count: 0 gives "无" and 5 gives five stars, so only ratings 0
		/// to 5 index it.
		/// </summary>
		public static readonly string[] COMMENT_START = {"无", "★", "★★", "★★★", "★★★★", "★★★★★"};

		public static readonly string UPDATE_TITLE = "更新提示";

		public static readonly string UPDATE_TEXT = "现在有更新可用，您要更新程序吗？";

		public static readonly string UPDATE_ERROR_TITLE = "更新出错";

		public static readonly string UPDATE_ERROR_TEXT = "更新校验错误，程序将不会安装更新！";

		public static readonly string UPDATE_URL = "http://updates.example/update/";

		public static readonly string PATCH_FILE_NAME = "NetRadioUpdate";
	}
}
