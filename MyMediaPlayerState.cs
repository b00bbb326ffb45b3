namespace talviRa
{
    public static class MyMediaPlayerState
    {
        /// <summary>
        /// 停止状态
        /// </summary>
        public const int STOPPED = 0;
        /// <summary>
        /// 连接状态
        /// </summary>
        public const int CONTACTING = 1;
        /// <summary>
        /// 缓存状态
        /// </summary>
        public const int BUFFERING = 2;
        /// <summary>
        /// 播放状态
        /// </summary>
        public const int PLAYING = 3;
        /// <summary>
        /// 暂停状态
        /// </summary>
        public const int PAUSED = 4;
        /// <summary>
        /// 定位状态
        /// </summary>
        public const int SEEKING = 5;
        /// <summary>
        /// 失败状态
        /// </summary>
        public const int FAILED = 6;
    }
}
