namespace pelmeVio
{
    /// <summary>
    /// Mask of the data-source information that changed, as DataSourceInfoChanged reports it. No
    /// member is named here: the code names none.
    /// </summary>
    public enum DataSourceInformationMaskItem
    {
    }
}
