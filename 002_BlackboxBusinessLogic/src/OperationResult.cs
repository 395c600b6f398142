/*
 * An immutable result made of a success flag and a message, both set once in the constructor.
 */
namespace Blackbox.BusinessLogic
{
    public class OperationResult
    {
        public bool IsSuccess { get; }
        public string Message { get; }

        public OperationResult(bool isSuccess, string message)
        {
            IsSuccess = isSuccess;
            Message = message;
        }
    }
}
