// Stand-in for the LeBaiTu.Common utility library (not available): the action-result family that the
// program's calls hand back. Written from the program's own callers; not the original library.
using System;

namespace LeBaiTu.Common
{
    public interface IActionResult
    {
        bool Success { get; }
        int Code { get; }
        string Message { get; }
    }

    public interface IActionResult<out T> : IActionResult
    {
        T Data { get; }
    }

    /// <summary>Code 0 means success; any other code is a failure with its message.</summary>
    public class ActionResult : IActionResult
    {
        public static ActionResult OK => new ActionResult(0, "OK");

        public ActionResult(int code, string message) : this(code, message, null) { }

        public ActionResult(int code, Exception exception) : this(code, exception?.Message, exception) { }

        public ActionResult(int code, string message, Exception exception)
        {
            Code = code;
            Message = message;
            Exception = exception;
        }

        public bool Success => Code == 0;
        public int Code { get; }
        public string Message { get; }
        public Exception Exception { get; }

        public override string ToString() => $"{Code}:{Message}";
    }

    public class ActionResult<T> : ActionResult, IActionResult<T>
    {
        public ActionResult(T data) : base(0, "OK") { Data = data; }

        public ActionResult(int code, string message) : base(code, message) { }

        public ActionResult(int code, string message, Exception exception) : base(code, message, exception) { }

        public T Data { get; }
    }
}
