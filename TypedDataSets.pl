# Run by Directory.Build.targets on each class that Mono's xsd generated from a schema (TypedDataSet items):
# the classes become partial, and each DataTable a TypedTableBase<Row> (as Visual Studio's generator makes it),
# so its rows enumerate typed (foreach var, LINQ) and a partial file can add a member the callers use.
# Running it twice changes nothing.
undef $/;
for my $f (@ARGV) {
    open(my $in, '<', $f) or die "$f: $!";
    my $s = <$in>;
    close($in);
    $s =~ s/public class (\w+) : System\.Data\./public partial class $1 : System.Data./g;
    $s =~ s/public partial class (\w+)DataTable : System\.Data\.DataTable, System\.Collections\.IEnumerable \{/public partial class $1DataTable : System.Data.TypedTableBase<$1Row> {/g;
    $s =~ s/internal (\w+)DataTable\(\) :\s*base\("([^"]*)"\) \{/public $1DataTable() {\n                this.TableName = "$2";/g;
    $s =~ s/internal (\w+)DataTable\(System\.Data\.DataTable table\) :\s*base\(table\.TableName\) \{/internal $1DataTable(System.Data.DataTable table) {\n                this.TableName = table.TableName;/g;
    $s =~ s/\n\s*public System\.Collections\.IEnumerator GetEnumerator\(\) \{\s*return this\.Rows\.GetEnumerator\(\);\s*\}\n/\n/g;
    open(my $out, '>', $f) or die "$f: $!";
    print $out $s;
    close($out);
}
