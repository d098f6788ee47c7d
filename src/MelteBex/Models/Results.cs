/*
 * Outcome types for operations: a success flag and, on failure, an error message, with one
 * subclass per operation.
 */
using System.Collections.Generic;

namespace MelteBex.Models
{
    public abstract class Result
    {
        protected Result(bool success, string errorMessage)
        {
            Success = success;
            ErrorMessage = errorMessage;
        }

        public bool Success { get; }
        public string ErrorMessage { get; }
    }

    public class CheckApiKeyResult : Result
    {
        /// <summary>
        /// The message is optional, so new CheckApiKeyResult(true) gives a success with a null
        /// message.
        /// </summary>
        public CheckApiKeyResult(bool success, string errorMessage = null) : base(success, errorMessage) { }
    }

    public class LoginResult : Result
    {
        public LoginResult(bool success, string errorMessage = null) : base(success, errorMessage) { }
    }

    public class RegistrationResult : Result
    {
        public RegistrationResult(bool success, string errorMessage = null) : base(success, errorMessage) { }
    }

    public class SaveGarageResult : Result
    {
        public SaveGarageResult(bool success, string errorMessage = null) : base(success, errorMessage) { }
    }

    public class GetGaragesResult : Result
    {
        /// <summary>
        /// On this failure path Garages stays null, so check Success before reading it. A bare null
        /// second argument fits both constructors and does not compile, so cast it to string or to
        /// the sequence type.
        /// </summary>
        public GetGaragesResult(bool success, string errorMessage) : base(success, errorMessage) { }

        /// <summary>
        /// On this success path ErrorMessage is always null.
        /// </summary>
        public GetGaragesResult(bool success, IEnumerable<Garage> garages) : base(success, null)
        {
            Garages = garages;
        }

        public IEnumerable<Garage> Garages { get; }
    }
}
