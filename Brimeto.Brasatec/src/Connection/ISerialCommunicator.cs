/*
 * Communicator for serial lines: sets line framing and the break, DTR and RTS signals, and reports
 * line events through a settable EventReceived handler.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public interface ISerialCommunicator : ICommunicator
{
    int Port { get; set; }

    void SetSerialParameter(int baudrate, int databit, int stopbit, char parity);

    void SetBreak(bool on);

    void SetDTR(bool on);

    void SetRTS(bool on);

    EventHandler<EventReceivedArgs> EventReceived { get; set; }
}
