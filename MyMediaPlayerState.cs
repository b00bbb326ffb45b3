namespace talviRa
{
    public static class MyMediaPlayerState
    {
        /// <summary>
        /// 停止状态
        /// </summary>
        public static readonly int STOPPED = 0;
        /// <summary>
        /// 连接状态
        /// </summary>
        public static readonly int CONTACTING = 1;
        /// <summary>
        /// 缓存状态
        /// </summary>
        public static readonly int BUFFERING = 2;
        /// <summary>
        /// 播放状态
        /// </summary>
        public static readonly int PLAYING = 3;
        /// <summary>
        /// 暂停状态
        /// </summary>
        public static readonly int PAUSED = 4;
        /// <summary>
        /// 定位状态
        /// </summary>
        public static readonly int SEEKING = 5;
        /// <summary>
        /// 失败状态
        /// </summary>
        public static readonly int FAILED = 6;
    }
}
