namespace DoubleX3rd
{
    /// <summary>
    /// 効果計算に使用する値のタイプ
    /// </summary>
    public enum EffectTypes
    {
        /// <summary>
        /// 0
        /// </summary>
        [EnumString("0")]
        Zero = 0,
        /// <summary>
        /// 1
        /// </summary>
        [EnumString("1")]
        Plus = 1,
        /// <summary>
        /// -1
        /// </summary>
        [EnumString("-1")]
        Minus = 2, 
        /// <summary>
        /// レベル
        /// </summary>
        [EnumString("Lv")]
        PlusLevel = 3,
        /// <summary>
        /// -レベル
        /// </summary>
        [EnumString("-Lv")]
        MinusLevel = 4,
    }
}
