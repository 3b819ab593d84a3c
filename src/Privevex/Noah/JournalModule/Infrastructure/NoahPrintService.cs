using Privevex.Noah.InternalComponents;

namespace Privevex.Noah.JournalModule.Infrastructure
{
    /// <summary>
    /// I contain methods that are added to Noah's waitlist
    /// </summary>
    public class NoahPrintService
    {
        /// <summary>
        /// I get the actual property value from the NoahPatientModel
        /// </summary>
        /// <param name="memberName"></param>
        /// <param name="patient"></param>
        /// <returns></returns>
        public static string GetPatientPropertyValueFromPatientObjectMemberName(PatientMemberName memberName, NoahPatientModel patient)
        {
            object value = typeof(NoahPatientModel).GetProperty(memberName.ToString()).GetValue(patient);
            return string.Format("{0:d}", value);
        }

    }
}
