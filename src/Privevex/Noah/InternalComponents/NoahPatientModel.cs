using System;

namespace Privevex.Noah.InternalComponents
{
    /// <summary>
    /// I hold the patient whose values are printed.
    /// </summary>
    public class NoahPatientModel
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public DateTime? BirthDate { get; set; }
    }
}
