namespace iofn
{
    /// <summary>
    /// Entries of UnitSetup's category combo, in the order of stUnit.category.
    /// </summary>
    internal enum enCategory
    {
        /// <summary>全カテゴリ（コンボの先頭）</summary>
        un_all = 0
    }
}
