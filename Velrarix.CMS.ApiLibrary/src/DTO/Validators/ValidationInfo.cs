/*
 * Carries a parameters object and its message list through a chain of Validate calls. It then
 * becomes a validation response if any message was gathered, or a success carrying the parameters.
 */
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrarix.CMS.ApiLibrary.DTO.Validators
{
    public class ValidationInfo<T> where T : class
    {
        public ValidationInfo() : base() { }
        public ValidationInfo(T parameters, List<string> validationMessages)
        {
            this.Parameters = parameters;
            Messages = validationMessages;
        }

        public List<string> Messages { get; set; } = new List<string>();

        public T Parameters { get; set; } = null;

        public ICMSResponse<T> ToResponse()
        {
            return Messages.Any() ? new ValidationResponse<T>(Messages) : new SuccessResponse<T>(this.Parameters);
        }

        /// <summary>
        /// The function form appends whatever messages it returns. The Action form adds nothing to
        /// Messages itself.
        /// </summary>
        public ValidationInfo<T> Validate(Func<T, List<string>> validationMethod)
        {
            this.Messages.AddRange(validationMethod(this.Parameters));
            return this;
        }

        public ValidationInfo<T> Validate(Action<T> validationMethod)
        {
            validationMethod(this.Parameters);
            return this;
        }
    }
}
