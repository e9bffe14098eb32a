// Stand-in for the NuGet.SemanticVersion that Squirrel.Windows bundles: a release version,
// ordered by its System.Version.
using System;

namespace NuGet
{
    public sealed class SemanticVersion : IComparable, IComparable<SemanticVersion>
    {
        public SemanticVersion(Version version)
        {
            Version = version ?? throw new ArgumentNullException(nameof(version));
        }

        public Version Version { get; }

        public int CompareTo(SemanticVersion other)
        {
            // Version alone decides the order; NuGet's class also compares a prerelease label,
            // which is absent here.
            return other == null ? 1 : Version.CompareTo(other.Version);
        }

        int IComparable.CompareTo(object obj)
        {
            return CompareTo(obj as SemanticVersion);
        }

        public override string ToString()
        {
            return Version.ToString();
        }
    }
}
