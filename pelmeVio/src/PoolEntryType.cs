namespace pelmeVio
{
    /// <summary>
    /// Type of a pool entry, as EntryTypeChanged reports it. No member is named here: the code
    /// names none.
    /// </summary>
    public enum PoolEntryType
    {
    }
}
