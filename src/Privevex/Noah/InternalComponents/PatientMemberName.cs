namespace Privevex.Noah.InternalComponents
{
    /// <summary>
    /// I name the members of NoahPatientModel, with the same names.
    /// </summary>
    public enum PatientMemberName
    {
        FirstName,
        LastName,
        BirthDate
    }
}
