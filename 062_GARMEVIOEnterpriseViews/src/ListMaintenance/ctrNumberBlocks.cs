using System;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using GARMEVIO.Enterprise.Business;
using GARMEVIO.Enterprise.Share;
using GARMEVIO.Enterprise.Models.DataSets.Views;

namespace GARMEVIO.Enterprise.Views.ListMaintenance
{
    /// <summary>
    /// The organization's number sequences: the last number used and range of each number type
    /// are edited in the grid and saved. Sequences are neither added nor deleted here.
    /// </summary>
    public class ctrNumberBlocks : ctrListEditor
    {
        private dsNumbersView _numbers;

        public ctrNumberBlocks()
        {
            btnNew.Visible = false;
            btnDelete.Visible = false;
            // Each row's sequence is shown by its number type's label, as Descriptions show their type.
            grdList.InitializeLayout += (s, e) =>
            {
                var types = new ValueList();
                foreach (GARMEVIO.Lists.Contracts.NumberType type in Enum.GetValues(typeof(GARMEVIO.Lists.Contracts.NumberType)))
                    types.ValueListItems.Add((int)type, type.GetDescription());
                var column = e.Layout.Bands[0].Columns["typeId"];
                column.ValueList = types;
                column.Hidden = false;
                column.Header.Caption = "Type";
                column.Width = 180;
                column.CellActivation = Activation.NoEdit;
            };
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
