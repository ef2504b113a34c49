namespace Portal.Model
{
    /// <summary>
    /// Stored as the contact info's TypeId.
    /// </summary>
    public enum ContactInfoType
    {
        Phone = 1,
        Email = 2
    }
}
