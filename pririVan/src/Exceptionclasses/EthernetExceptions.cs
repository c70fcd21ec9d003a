using System;
using System.Linq;

namespace pririVan.Exceptionclasses
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Net.Sockets;

    /* ----External exceptions--------------------------------------------------------------------------------------------------------------------------------------------- */

    /// <summary>
    /// This error is supposed to be thrown after successful connection establishment, when the Ethernet readout buffer contains bytes from a previous communication. If the  
    /// Ethernet buffer contains bytes after establishing a connection, this indicates interference and possibly data corruption during the last transaction.
    /// </summary>
    [Serializable]
    public class EthernetBufferRemnantsDetectedException : Exception
    {

        // Member vars
        //-------------

        private Socket _erroneousSocket;                                                                                                               // The Ethernet socket on which the telegramm transaction failed

        // Properties
        //------------

        /// <summary>
        /// The Ethernet socket on which the telegramm transaction failed
        /// </summary>
        public Socket erroneousSocket
        {
            // As in the class below, the socket is not part of the serialized state, so a
            // deserialized instance returns null here.
            get { return _erroneousSocket; }
            // The public setter lets a catch block attach the socket after the exception was built
            // with a constructor that takes none.
            set { _erroneousSocket = value; }
        }

        // Constructors
        //--------------

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public EthernetBufferRemnantsDetectedException() : base() { }

        /// <summary>
        /// Constructor accepting plain text strings
        /// </summary>
        /// <param name="message">The error message</param>
        public EthernetBufferRemnantsDetectedException(string message) : base(message) { }

        /// <summary>
        /// Constructor accepting a reference to the erroneous Ethernet socket
        /// </summary>
        /// <param name="erroneousSocket">The erroneous Ethernet socket</param>
        public EthernetBufferRemnantsDetectedException(Socket erroneousSocket)
        {
            // No message is passed, so Message falls back to the default text supplied by
            // Exception. A null socket is stored as given, without a check.
            this.erroneousSocket = erroneousSocket;
        }

        /// <summary>
        /// Constructor accepting message-text and reference to the erroneous Ethernet socket
        /// </summary>
        /// <param name="message">Error Message Text</param>
        /// <param name="erroneousSocket">The erroneous Ethernet socket</param>
        public EthernetBufferRemnantsDetectedException(string message, Socket erroneousSocket) : base(message)
        {
            this.erroneousSocket = erroneousSocket;
        }
        // FRAMEWORK CONSTRUCTORS
        //************************

        /// <summary>
        /// Constructor accepting .NET framework SerializationInfo and StreamingContext
        /// </summary>
        /// <param name="info">.NET framework SerializationInfo</param>
        /// <param name="context">.NET framework StreamingContext</param>
        protected EthernetBufferRemnantsDetectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Constructor accepting a plain text message and a reference to an inner exception if present
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="innerException">A reference to an inner exception</param>
        public EthernetBufferRemnantsDetectedException(string message, Exception innerException) : base(message, innerException) { }

    }
    /// <summary>
    /// This is an exception that indicates a telegramm transaction failure on established Ethernet connection.
    /// </summary>
    [Serializable]
    public class EthernetTelegrammTransactionFailedException : Exception
    {
        /// <summary>
        /// Only a reference is held. Nothing in this class closes or disposes the socket, so
        /// whoever catches the exception decides what happens to the connection.
        /// </summary>
        private Socket _erroneousSocket;

        /// <summary>
        /// Only base Exception state survives serialization, because GetObjectData is not
        /// overridden and the serialization constructor only calls the base one. After a round trip
        /// this property is null.
        /// </summary>
        public System.Net.Sockets.Socket erroneousSocket
        {
            get { return _erroneousSocket; }
            set { _erroneousSocket = value; }
        }

        /// <summary>
        /// Leaves erroneousSocket null, so handlers must check it before use.
        /// </summary>
        public EthernetTelegrammTransactionFailedException() : base() { }

        /// <summary>
        ///  Constructor accepting plain text strings
        /// </summary>
        /// <param name="message">The error message</param>
        public EthernetTelegrammTransactionFailedException(string message) : base(message) { }

        /// <summary>
        /// Message falls back to the Exception default text here too, and the socket is not
        /// validated.
        /// </summary>
        public EthernetTelegrammTransactionFailedException(Socket erroneousSocket)
        {
            this.erroneousSocket = erroneousSocket;
        }
        /// <summary>
        ///  Constructor accepting plain text strings, and a reference to the erroneous Ethernet socket
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="erroneousSocket">The Ethernet socket on which the telegramm transaction failed</param>
        public EthernetTelegrammTransactionFailedException(string message, Socket erroneousSocket) : base(message)
        {
            this.erroneousSocket = erroneousSocket;
        }
        // FRAMEWORK CONSTRUCTORS
        //************************

        /// <summary>
        /// Constructor accepting .NET framework SerializationInfo and StreamingContext. Used internally by the framework.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected EthernetTelegrammTransactionFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        ///  Constructor accepting a plain text string and a reference to an inner exception that is being wrapped.
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="innerException">A reference to the inner exception that is being wrapped in this exception. </param>
        public EthernetTelegrammTransactionFailedException(string message, Exception innerException) : base(message, innerException) { }

    }

}
