/*
 * Declares two enums, each with Success as zero and Failed as one.
 */
using System.Xml.Schema;

namespace IxveDex.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success = 0,
        Failed = 1
    }

    public enum ValidationResult
    {
        Success = 0,
        Failed = 1,
    }
}
