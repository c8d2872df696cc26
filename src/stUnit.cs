/*
 * Holds the descriptive attributes of one expansion unit kind as plain public fields. Nothing here
 * computes or checks any of them.
 */
namespace iofn
{
    /// <summary>
    /// Describes one expansion unit kind.
    /// </summary>
    public class stUnit
    {
        /// <summary>拡張ユニットID</summary>
        public int id;
        /// <summary>ユニット名</summary>
        public string name;
        /// <summary>１ユニットあたりのエントリ数</summary>
        public int count;
        /// <summary>ブラウザでのカテゴリ</summary>
        public int category;
        /// <summary>明細情報を表示するか</summary>
        public bool ditails;
        /// <summary>ベースユニット時に参照する拡張ユニットのIndex</summary>
        public int usd_sno;
        /// <summary>標準ユニットかどうか</summary>
        public bool general_unit;

        /// <summary>
        /// Copies each argument into the public field of the same name without any validation.
        /// </summary>
        public stUnit(int id, string name, int count, int category, bool ditails, int usd_sno, bool general_unit)
        {
            this.id = id;
            this.name = name;
            this.count = count;
            this.category = category;
            this.ditails = ditails;
            this.usd_sno = usd_sno;
            this.general_unit = general_unit;
        }
    }
}
