/*
 * Event argument types that hand event handlers either diagnostic error data or a newly created
 * display agent; each parameterless constructor leaves its public field at its default value.
 */
using System;
using HazelnutLib2;

namespace DorveVio {
    public class ErrorDataReceivedEventArgs : EventArgs {
        public HazelnutErrorDiagData Errors;
        public ErrorDataReceivedEventArgs() { }
        public ErrorDataReceivedEventArgs(HazelnutErrorDiagData errors) {
            Errors = errors;
        }
    }
    public class DisplayAgentCreatedEventArgs : EventArgs {
        public HazelnutDisplayAgent DisplayAgent;
        public DisplayAgentCreatedEventArgs() { }
        public DisplayAgentCreatedEventArgs(HazelnutDisplayAgent displayAgent) {
            DisplayAgent = displayAgent;
        }
    }
}
