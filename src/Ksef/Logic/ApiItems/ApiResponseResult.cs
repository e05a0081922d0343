namespace Ksef.Logic.ApiItems
{
    /// <summary>
    /// Result of one API call: Result on success, otherwise the server's Error.
    /// </summary>
    public class ApiResponseResult<T> where T : class
    {
        public bool IsSuccess { get; set; }

        public T Result { get; set; }

        public ResponseException Error { get; set; }
    }
}
