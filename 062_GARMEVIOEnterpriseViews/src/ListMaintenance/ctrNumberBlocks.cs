using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// The organization's number sequences: the next number and range of each number type are
    /// edited in the grid and saved. Sequences are neither added nor deleted here.
    /// </summary>
    public class ctrNumberBlocks : ctrListEditor
    {
        private dsNumbersView _numbers;

        public ctrNumberBlocks()
        {
            btnNew.Visible = false;
            btnDelete.Visible = false;
            LoadData();
        }

        public override void LoadData()
        {
            _numbers = Ioc.Resolve<INumbers>().GetNumbersView(TWUser.Instance.OrgId);
            grdList.DataSource = _numbers.NumbersView;
        }

        protected override void SaveData()
        {
            Ioc.Resolve<INumbers>().Update(_numbers);
        }
    }
}
