using System;

namespace DoubleX3rd
{
    /// <summary>
    /// ダイスの値が変更された時のイベントのデータ
    /// </summary>
    public sealed class DiceRollChangedEventArgs : EventArgs
    {
        /// <summary>
        /// DiceRollChangedEventArgs クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="diceRoll"></param>
        public DiceRollChangedEventArgs(DiceRoll diceRoll)
        {
            // Stored as a copy, because DiceRoll is a struct.
            DiceRoll = diceRoll;
        }

        /// <summary>
        /// ダイスの値
        /// </summary>
        public DiceRoll DiceRoll { get; private set; }
    }
}
