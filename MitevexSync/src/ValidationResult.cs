/*
 * Pairs a string error code with a ValidationFailureCode reason.
 */
namespace Mitevex.Sync
{
    public class ValidationResult
    {
        public string ErrorCode { get; set; }
        public ValidationFailureCode Reason { get; set; }
    }
}
