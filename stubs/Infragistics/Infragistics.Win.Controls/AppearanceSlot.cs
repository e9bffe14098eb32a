// Stand-in for the Infragistics library: holds an Appearance property of a control or sub-object and tells the owner
// when it is replaced or one of its properties changes, so the owner can apply it again.
using System;

namespace Infragistics.Win
{
    internal sealed class AppearanceSlot
    {
        private readonly Action _changed;
        private Appearance _value;

        public AppearanceSlot(Action changed)
        {
            _changed = changed;
        }

        /// <summary>The appearance, created empty on first use.</summary>
        public Appearance Get()
        {
            if (_value == null)
                Attach(new Appearance());
            return _value;
        }

        public void Set(Appearance value)
        {
            if (_value != null)
                _value.Changed -= OnChanged;
            Attach(value);
            _changed?.Invoke();
        }

        /// <summary>The appearance if one was set or used, else null.</summary>
        public Appearance Peek => _value;

        private void Attach(Appearance value)
        {
            _value = value;
            if (value != null)
                value.Changed += OnChanged;
        }

        private void OnChanged(object sender, EventArgs e)
        {
            _changed?.Invoke();
        }
    }
}
