namespace talviRa
{
    /// <summary>
    /// 播放器缓存状态
    /// </summary>
    /// <param name="sender">发送源</param>
    /// <param name="e">缓存事件信息</param>
    public delegate void BufferingEventHandler(object sender, BufferingEventArgs e);
    /// <summary>
    /// 播放器状态
    /// </summary>
    /// <param name="sender">发送源</param>
    /// <param name="e">状态改变事件信息</param>
    public delegate void StateChangeEventHandler(object sender, StateChangeEventArgs e);
}
