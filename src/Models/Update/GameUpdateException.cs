/*
 * Exception that carries an update error message and wraps an inner exception.
 */
using System;

namespace Fenberia.Data.Models.Update
{
    public class GameUpdateException : Exception
    {
        public GameUpdateException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
