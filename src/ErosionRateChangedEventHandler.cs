namespace DoubleX3rd
{
    /// <summary>
    /// 浸食率の値が変更された時のイベントハンドラへのデリゲート
    /// </summary>
    /// <param name="sender">イベント送信元</param>
    /// <param name="e">侵食率の値が変更された時のイベントの引数</param>
    public delegate void ErosionRateChangedEventHandler(object sender, ErosionRateChangedEventArgs e);
}
