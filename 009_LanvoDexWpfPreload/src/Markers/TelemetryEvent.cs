/*
 * An immutable event with a category, a name and an integer value; the constructor is private, so
 * Create is the only way to build one.
 */
namespace LanvoDex.DataAnalytics
{
    public class TelemetryEvent
    {
        private TelemetryEvent(string category, string name, int value)
        {
            Category = category;
            Name = name;
            Value = value;
        }

        public string Category { get; }

        public string Name { get; }

        public int Value { get; }

        public static TelemetryEvent Create(string category, string name, int value)
        {
            return new TelemetryEvent(category, name, value);
        }
    }
}
