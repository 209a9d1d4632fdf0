/*
 * Event payload that carries a parameter kind, a game id, a string value and loose extra
 * parameters.
 */
using System;

namespace Fenberia.Data
{
    public class CommonEventArgs : EventArgs
    {
        public CommonParameterType What { get; set; }

        public string GameId { get; set; }

        public string Data { get; set; }

        public object[] Params { get; set; }
    }
}
