using System.Text;

namespace GARMEVIO.Library.Share
{
    /// <summary>
    /// Utility extensions for the StringBuilder Object
    /// </summary>

    public static class StringBuilderUtility
        {
            /// <summary>
            /// Removes the last character from the StringBuilder
            /// </summary>
            /// <param name="sb">The sb.</param>

            public static void RemoveLastCharacter(this StringBuilder sb)
            {
                // An empty builder is left unchanged.
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }

        }
    }
