namespace BriviBex.RosterUI
{
    /// <summary>
    /// Whom UC_Find searches for.
    /// </summary>
    public enum SearchType
    {
        ForTeachers,
        ForParents
    }
}
