/*
 * Exception type DefinicoesLocais throws, carrying only a message.
 */
using System;

namespace Slice.BelneMex
{
    public class DefinicoesLocaisException : Exception
    {
        public DefinicoesLocaisException(string mensagem)
            : base(mensagem)
        {
        }

    }
}
