/*
 * Uint software trace codes from 1 to 23. The explicit jumps leave 5 and 10 without a member, and
 * all other codes count up by one.
 */
namespace Brimeto.Sally.Mx35
{
    public enum TraceCodeSw : uint
    {
        InternalInterfaceing = 1,
        UnexpectedParameterError,
        UnhandledSignalForProcess,
        DmaAllocDeniedBufferSize,
        /// <summary>
        /// The jump to 6 leaves 5 unassigned, and the following members continue from here.
        /// </summary>
        UnexpectedTimeOut = 6,
        FileAccesError,
        UnhandledFunction,
        UseOfNullPointer,
        UnhandledDefault = 11,
        DdCallbackError,
        UnhandledFi,
        NorFlashAccessError,
        UnhandledFiArgument,
        SystemErrorHandler,
        UnhandledSignalForCommand,
        EnteredMsErrorInStateMachine,
        BufferOverFlow,
        UnsuccessfulInit,
        StateMachineBroken,
        UnhandledVariable,
        UnexeptedExecutionFlow
    }
}
