namespace DoubleX3rd
{
    /// <summary>
    /// エフェクトの+-
    /// </summary>
    public enum EffectSign
    {
        /// <summary>
        /// +
        /// </summary>
        [EnumString("+1")]
        Plus = 1,
        /// <summary>
        /// -
        /// </summary>
        [EnumString("-1")]
        Minus = -1,
    }
}
