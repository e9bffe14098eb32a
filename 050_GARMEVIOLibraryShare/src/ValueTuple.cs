namespace GARMEVIO.Library.Share
{
  /// <summary>
  /// The non-generic side of the value tuples: combines the item hash codes with the seeded HashHelpers.
  /// </summary>
  public static class ValueTuple
  {
    internal static int CombineHashCodes(int h1, int h2)
    {
      return HashHelpers.Combine(HashHelpers.Combine(HashHelpers.RandomSeed, h1), h2);
    }
  }
}
