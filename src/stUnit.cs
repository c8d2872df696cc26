namespace iofn
{
    /// <summary>
    /// Describes one expansion unit kind. The constructor parameters follow the field order: id,
    /// name, count, category, ditails, usd_sno, general_unit.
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

        public stUnit(int a, string b, int c, int d, bool e, int f, bool g)
        {
            id = a;
            name = b;
            count = c;
            category = d;
            ditails = e;
            usd_sno = f;
            general_unit = g;
        }
    }
}
