// Stand-in for ComponentOne C1Report (C1.C1Report.IC1ReportRecordset): a forward/backward cursor
// over rows that a report can take as its Recordset.
using System;

namespace C1.C1Report
{
    public interface IC1ReportRecordset
    {
        string[] GetFieldNames();
        Type[] GetFieldTypes();
        object GetFieldValue(int fieldIndex);
        bool BOF();
        bool EOF();
        void MoveFirst();
        void MoveLast();
        void MovePrevious();
        void MoveNext();
        int GetBookmark();
        void SetBookmark(int bkmk);
        void ApplyFilter(string filter);
        void ApplySort(string sort);
    }
}
