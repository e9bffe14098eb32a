/*
 * Exception with no message, thrown by the Asset subclasses on an item type mismatch.
 */
using System;

namespace GARMEVIO.Enterprise.Models.Common
{
    public class AssetTypeException : Exception
    {
        public AssetTypeException()
        {
        }
    }
}
