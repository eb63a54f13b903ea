using System;

namespace LocksNRocks
{
    class clsError
    {
        /* Reports an event that should never happen; the caller goes on after it */
        public static void unexpectedEvent(string message, string className, string methodSignature)
        {
            Console.Error.WriteLine("Unexpected event in " + className + " :: " + methodSignature + " :: " + message);
        }
    }
}
