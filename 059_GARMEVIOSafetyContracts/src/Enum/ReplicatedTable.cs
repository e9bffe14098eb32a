/*
 * Unknown is 0 and the later members count up implicitly, so Users is 1 and TrainingUsers is 7.
 */
namespace GARMEVIO.Safety.Contracts.Enum
{
    public enum ReplicatedTable
    {
        Unknown = 0,
        Users,
        EqpUsers,
        FormsUsers,
        IncidentUsers,
        JsaUsers,
        ObsUsers,
        TrainingUsers,
    }
}
