/*
 * Holds an index, name and integer value in public fields set by its constructor.
 */
namespace GARMEVIO.SafetyPlan.Contracts
{
    public class FrequencyPattern
    {
        public int Index;
        public string Name;
        public int Value;
        public FrequencyPattern(int index, string name, int value) { Index = index; Name = name; Value = value; }
    }
}
