/*
 * Common surface of a terminal driver: amounts go in through SendAmount or ConnectionTest, and
 * outcomes come back only through PosResultReceived.
 */
using System;

namespace BELNOREL.Pos.Infrastructure
{
    public interface IPosService : IDisposable
    {
        void SendAmount(int amount);
        void Verify(string traceNumber);
        void ConnectionTest();

        event PosResultHandler PosResultReceived;

        string Provider { get; }
    }
}
