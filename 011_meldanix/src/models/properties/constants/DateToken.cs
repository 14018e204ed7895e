namespace meldanix
{
    /// <summary>Positions of the date parts in a split timestamp.</summary>
    enum DateToken
    {
        YEAR_INDEX,
        MONTH_INDEX,
        DAY_INDEX
    }
}
