/*
 * Total sums the three counts on each read, e.g. 3 + 2 + 1 gives 6.
 */
namespace GARMEVIO.Safety.Contracts.Users;

public class InspectionsUserCountsDto
{
    public int Full { get; set; }
    public int Sub { get; set; }
    public int Limited { get; set; }
    public int Total => Full + Sub + Limited;
}
