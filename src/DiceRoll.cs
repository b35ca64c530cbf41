/*
 * Holds one roll request: a number of ten-sided dice, a signed bonus and a critical threshold. It
 * formats the request as text such as "3D10 - 2 / cri:10". Whenever Critical is set it is kept at
 * MinCritical or higher, while a Critical that was never set reads back as NotCritical, and
 * ToString then leaves out the "cri" part. The NewDiceRoll factories go through the property
 * setters, so both rules apply to them as well.
 */
using System;

namespace DoubleX3rd
{
    /// <summary>
    /// ダイスと振り幅を保持する構造体
    /// </summary>
    public struct DiceRoll
    {
        /// <summary>
        /// 振り幅の数値なしを表す定数
        /// </summary>
        public const int NotCritical = 99;
        /// <summary>
        /// 振り幅の下限
        /// </summary>
        public const int MinCritical = 2;

        private int _dice;
        private int _critical;

        /// <summary>
        /// ダイスの個数
        /// </summary>
        public int Dice
        {
            get { return _dice; }
            set { _dice = value; }
        }
        /// <summary>
        /// 振り幅
        /// </summary>
        public int Critical
        {
            get
            {
                // A zero field can only come from never setting Critical, as with new DiceRoll()
                // or default, because the setter raises 0 to 2.
                if (this._critical == 0)
                {
                    return NotCritical;
                }
                return _critical;
            }
            set
            {
                if (MinCritical > value)
                {
                    _critical = MinCritical;
                    return;
                }
                _critical = value;
            }
        }
        /// <summary>
        /// ボーナスの値
        /// </summary>
        public int Bonus { get; set; }

        /// <summary>
        /// ダバー起動用のものを返します
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // An explicit Critical of 99 also takes this branch. The sign is printed apart from
            // Math.Abs(Bonus), so Dice 3 with Bonus -2 gives "3D10 - 2" and Bonus 0 gives "+ 0".
            if (Critical == NotCritical)
            {
                return string.Format("{0}D10 {1} {2}", Dice, 0 > Bonus ? "-" : "+", Math.Abs(Bonus));
            }
            return string.Format("{0}D10 {1} {2} / cri:{3}", Dice, 0 > Bonus ? "-" : "+", Math.Abs(Bonus), Critical);
        }

        /// <summary>
        /// ダイスの新しいしんたんす、を作って返す
        /// </summary>
        /// <param name="dice"></param>
        /// <param name="bonus"></param>
        /// <param name="crit"></param>
        /// <returns></returns>
        public static DiceRoll NewDiceRoll(int dice, int bonus, int crit)
        {
            return NewDiceRoll(dice, bonus, crit, MinCritical);
        }

        /// <summary>
        /// ダイスの新しいしんたんす、を作って返す
        /// </summary>
        /// <param name="dice"></param>
        /// <param name="bonus"></param>
        /// <param name="crit"></param>
        /// <param name="underCrit">クリティカルが下限未満の場合に、下限を返す</param>
        /// <returns></returns>
        public static DiceRoll NewDiceRoll(int dice, int bonus, int crit, int underCrit)
        {
            DiceRoll roll = new DiceRoll();
            roll.Dice = dice;
            roll.Bonus = bonus;
            roll.Critical = crit;
            // This is a second floor applied after the setter's floor. With crit 1 and underCrit
            // 3, the setter first stores 2; then 3 > 2, so 3 replaces it. The three-argument
            // overload passes MinCritical here, so for it this step never changes anything.
            if (underCrit > roll.Critical)
            {
                roll.Critical = underCrit;
            }
            return roll;

        }
    }
}
