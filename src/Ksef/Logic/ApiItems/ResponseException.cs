/*
 * Models an error body: ResponseException wraps an ExceptionBody whose list holds code and
 * description pairs.
 */
using System.Collections.Generic;

namespace Ksef.Logic.ApiItems
{
    /// <summary>
    /// Body of a 400 response.
    /// </summary>
    public class ResponseException
    {
        public ExceptionBody Exception { get; set; }
    }

    public class ExceptionBody
    {
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        public List<ExceptionDetail> ExceptionDetailList { get; set; } = new List<ExceptionDetail>();
    }

    public class ExceptionDetail
    {
        public int ExceptionCode { get; set; }

        public string ExceptionDescription { get; set; }
    }
}
