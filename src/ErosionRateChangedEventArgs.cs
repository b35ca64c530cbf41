using System;

namespace DoubleX3rd
{
    /// <summary>
    /// 浸食率の値が変更された時のイベントのデータ
    /// </summary>
    public sealed class ErosionRateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// ErosionRateChangedEventArgs クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="erosionRate">侵食率の数値</param>
        public ErosionRateChangedEventArgs(int erosionRate)
        {
            // Stored as given, with no range check.
            ErosionRate = erosionRate;
        }

        /// <summary>
        /// 侵食率の数値
        /// </summary>
        public int ErosionRate { get; private set; }
    }
}
