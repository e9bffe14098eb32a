/*
 * An exception with no message or data of its own, so only its type identifies the condition.
 */
using System;

namespace GARMEVIO.Enterprise.Views.CAB
{
    public class TooManyWorkItemsException : Exception
    {
        public TooManyWorkItemsException()
        {
        }
    }
}
