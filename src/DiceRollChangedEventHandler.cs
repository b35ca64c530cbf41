namespace DoubleX3rd
{
    /// <summary>
    /// ダイスの値が変更された時のイベントハンドラへのデリゲート
    /// </summary>
    /// <param name="sender">イベント発生元</param>
    /// <param name="e">ダイスの値が変更された時のイベントの引数</param>
    public delegate void DiceRollChangedEventHandler(object sender, DiceRollChangedEventArgs e);
}
