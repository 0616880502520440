namespace Pellelor.Enums
{
    public enum PellelorExceptionType
    {
        /// <summary>
        /// These values are implicitly numbered from 0 in the order listed.
        /// </summary>
        DB_Exception, 
        Value_Parse,
        Incorrect_Business_Logic,
        Incorrect_Input,        
        Create_Form_Exception, 
        Value_Overflow,
        Dynamic,
        Unknown
    }
}
