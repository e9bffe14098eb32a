/*
 * Per-category behaviour for list maintenance: loading data, adjusting visibility, issuing the
 * next number and storing the last number used.
 */
using System;

namespace GARMEVIO.Enterprise.Views.ListMaintenance.CategoryStates
{
    public interface ICategoryState : IDisposable
    {
        void GetData();

        void ModifyVisibility();

        string ItemType { get; }

        string GetNextNumber();

        void UpdateLastNumberUsed(string lastNumber);
    }
}
