using System;

namespace DorveVio
{
    /// <summary>
    /// Carries one message that NamedPipeListener received from another instance.
    /// </summary>
    public class NamedPipeListenerMessageReceivedEventArgs<TMessage> : EventArgs
    {
        public TMessage Message;

        public NamedPipeListenerMessageReceivedEventArgs(TMessage message)
        {
            Message = message;
        }
    }
}
