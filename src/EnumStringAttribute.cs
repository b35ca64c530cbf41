/*
 * Attaches a text label to enum fields and reads labels back through reflection, either for one
 * value or as value-label pairs for a whole enum type. Both lookups go from a member name to its
 * FieldInfo and read EnumStringAttribute from that field. AllowMultiple is false, so a field
 * carries at most one label. The whole-type listing requires every member to be labelled and to
 * fit an int; otherwise it throws rather than returning a partial list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;

namespace DoubleX3rd
{
    /// <summary>
    /// enum用属性です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public sealed class EnumStringAttribute : Attribute
    {
        #region コンストラクタ

        /// <summary>
        /// EnumStringAttribute クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="label">ラベル</param>
        public EnumStringAttribute(string label)
        {
            // The label is stored as given; a null label comes back from GetLabel as null, the
            // same result as a missing attribute.
            this.Label = label;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// ラベル
        /// </summary>
        public string Label { get; private set; }
        #endregion

        #region メソッド

        /// <summary>
        /// ラベル値を返します。
        /// </summary>
        /// <param name="value">
        /// <see cref="System.Enum"/> 列挙型定数です。
        /// </param>
        /// <returns>
        /// 指定された<see cref="System.Enum"/> 列挙型定数のラベル値です。
        /// </returns>
        public static string GetLabel(Enum value)
        {
            // The lookup is by field name. For a value that is not one defined member, such as an
            // undefined number or a combination of flags, Enum.GetName gives null, and GetField
            // then throws instead of this method returning null.
            Type t = value.GetType();
            string name = Enum.GetName(t, value);
            FieldInfo infos = t.GetField(name);

            //Attributeの取得
            EnumStringAttribute[] atts = (EnumStringAttribute[])infos.GetCustomAttributes(typeof(EnumStringAttribute), true);
            // An empty array means the member exists but has no EnumStringAttribute, and the
            // method returns null. The inherit flag has no effect on enum fields, so only the
            // field's own attribute counts.
            if (atts.Length > 0)
            {
                return atts[0].Label;
            }
            return null;
        }

        /// <summary>
        /// 列挙型の値とラベル値のペアの配列を返します。
        /// </summary>
        /// <param name="enumType">
        /// <see cref="System.Type"/> 
        /// 列挙型の値とラベル値を取り出したい列挙型です。
        /// </param>
        /// <returns>
        /// 列挙型の値とラベル値のペアの配列です。
        /// </returns>
        public static KeyValuePair<int, string>[] GetEnumValueLabelArray(Type enumType)
        {
            // Passes false, so labels come back without a numeric prefix. The called overload
            // walks the enum's member names and throws ArgumentException as soon as one field has
            // no attribute, so a single unlabelled member makes the whole call fail. Each value is
            // unboxed with (int), so an enum whose underlying type is not int fails at that cast.
            // For EffectSign.Minus this yields (-1, "-1"); with codeBeforeLabel true it would
            // yield (-1, "-1:-1").
            return GetEnumValueLabelArray(enumType, false);
        }

        /// <summary>
        /// 列挙型の値とラベル値のペアの配列を返します。
        /// </summary>
        /// <param name="enumType">
        /// <see cref="System.Type"/> 
        /// 列挙型の値とラベル値を取り出したい列挙型です。
        /// </param>
        /// <param name="codeBeforeLabel">
        /// ラベル値の前にコードを付けるかどうかを表す値です。
        /// 
        /// 例)
        /// codeBeforeLabel = true ⇒ 
        /// 0x01:テスト
        /// 
        /// codeBeforeLabel = false ⇒ テスト
        /// </param>
        /// <returns>
        /// 列挙型の値とラベル値のペアの配列です。
        /// </returns>
        public static KeyValuePair<int, string>[] GetEnumValueLabelArray(Type enumType, bool codeBeforeLabel)
        {
            // 指定された列挙型のフィールド名を取得
            string[] names = Enum.GetNames(enumType);

            // 列挙型の値とラベル値のペアを格納するリスト
            List<KeyValuePair<int, string>> enumValueLabelList = new List<KeyValuePair<int, string>>();

            // 指定された列挙型のフィールド名の数だけループ
            foreach (string name in names)
            {
                // 列挙型のフィールドを取得
                FieldInfo fieldInfo = enumType.GetField(name);

                // ラベル値を取得する為のEnumStringAttribute属性値を取得
                EnumStringAttribute[] atts = (EnumStringAttribute[])fieldInfo
                    .GetCustomAttributes(typeof(EnumStringAttribute), true);

                // ラベル値を取得する為のEnumStringAttribute属性値が1個だけ存在する場合
                if (atts.Length == 1)
                {
                    // 現在のフィールド名に紐づく列挙型定数を取得
                    int constantValue = (int)Enum.Parse(enumType, name);

                    // 列挙型の値とラベル値のペアをリストに追加
                    enumValueLabelList.Add(new KeyValuePair<int, string>(
                         constantValue,
                         codeBeforeLabel ?
                         string.Format(CultureInfo.InstalledUICulture, "{0}:{1}", constantValue, atts[0].Label) :
                         atts[0].Label
                         ));
                }
                // ラベル値を取得する為のEnumStringAttribute属性値が1個だけ存在しない場合
                else
                {
                    // ArgumentExceptionをスロー
                    throw new ArgumentException();
                }
            }

            // リスト(List<KeyValuePair<int, string>>)を返す
            return enumValueLabelList.ToArray();
        }
        #endregion
    }
}
