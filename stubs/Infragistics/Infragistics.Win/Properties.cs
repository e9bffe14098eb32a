// Stand-in for the Infragistics library (Infragistics.Win core): lets the controls assembly of the stand-in use the
// helpers that resolve appearances and expand recurrences without making them public.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Infragistics.Win.Controls")]
