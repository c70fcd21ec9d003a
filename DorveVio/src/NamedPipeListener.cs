using System;
using System.IO.Pipes;
using System.Runtime.Serialization.Formatters.Binary;

namespace DorveVio
{
    /// <summary>
    /// Receives messages that a second start of the program sends to the running instance over a
    /// named pipe. Each message is one serialized TMessage on its own connection; after each
    /// connection the listener waits for the next one until End is called.
    /// </summary>
    public class NamedPipeListener<TMessage>
    {
        #region Private Member Variables
        private const int CONNECT_TIMEOUT = 5000;
        private NamedPipeServerStream _pipe;
        private bool _running;
        #endregion

        #region Events
        public event NamedPipeMessageReceivedHandler<TMessage> MessageReceived;
        public event NamedPipeMessageErrorHandler Error;
        #endregion

        private static string PipeName
        {
            get
            {
                return Global.getApplicationTitle() + "_" + typeof(TMessage).Name;
            }
        }

        #region Public Methods
        /// <summary>
        /// Starts listening; throws when the pipe can't be made, e.g. while another instance
        /// listens on it.
        /// </summary>
        public void Start()
        {
            _running = true;
            waitForConnection();
        }

        public void End()
        {
            _running = false;
            closePipe();
        }

        /// <summary>
        /// Sends one message to the instance that listens; throws when none answers in time.
        /// </summary>
        public static void SendMessage(TMessage message)
        {
            using (NamedPipeClientStream client = new NamedPipeClientStream(".", PipeName, PipeDirection.Out))
            {
                client.Connect(CONNECT_TIMEOUT);
                new BinaryFormatter().Serialize(client, message);
                client.Flush();
            }
        }
        #endregion

        #region Private Methods
        private void waitForConnection()
        {
            _pipe = new NamedPipeServerStream(PipeName, PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
            _pipe.BeginWaitForConnection(new AsyncCallback(connectionReceived), _pipe);
        }

        private void connectionReceived(IAsyncResult result)
        {
            NamedPipeServerStream pipe = (NamedPipeServerStream)result.AsyncState;
            TMessage message = default(TMessage);
            try
            {
                pipe.EndWaitForConnection(result);
            }
            catch (Exception ex)
            {
                // End closes the pipe under a pending wait; that is no error.
                if (_running)
                {
                    OnError(NamedPipeListenerErrorType.EndWaitForConnection, ex);
                }
                return;
            }
            try
            {
                message = (TMessage)new BinaryFormatter().Deserialize(pipe);
            }
            catch (Exception ex)
            {
                OnError(NamedPipeListenerErrorType.DeserializeMessage, ex);
                return;
            }
            closePipe();
            try
            {
                if (MessageReceived != null)
                {
                    MessageReceived(this, new NamedPipeListenerMessageReceivedEventArgs<TMessage>(message));
                }
            }
            catch (Exception ex)
            {
                OnError(NamedPipeListenerErrorType.NotifyMessageReceived, ex);
            }
            if (_running)
            {
                try
                {
                    waitForConnection();
                }
                catch (Exception ex)
                {
                    OnError(NamedPipeListenerErrorType.BeginWaitForConnection, ex);
                }
            }
        }

        private void closePipe()
        {
            NamedPipeServerStream pipe = _pipe;
            _pipe = null;
            if (pipe != null)
            {
                try
                {
                    pipe.Close();
                    pipe.Dispose();
                }
                catch (Exception ex)
                {
                    OnError(NamedPipeListenerErrorType.CloseAndDisposePipe, ex);
                }
            }
        }

        /// <summary>
        /// Runs on the pipe's callback thread, where nothing may throw: a handler that fails
        /// (e.g. restarting while the pipe can't be made) ends the listening.
        /// </summary>
        private void OnError(NamedPipeListenerErrorType errorType, Exception ex)
        {
            if (Error != null)
            {
                try
                {
                    Error(this, new NamedPipeListenerErrorEventArgs(errorType, ex));
                }
                catch (Exception)
                {
                    _running = false;
                }
            }
        }
        #endregion
    }
}
