/*
 * Tracks the number shown for one record of a given NumberType, and keeps a separate cached
 * system-generated number and user-entered number so the user can toggle between them without
 * losing either. GetNextNumber or LoadNextNumberMetadata fills the cache from the adapter.
 * UserNumberChanged records edits to a user number and checks them for duplicates,
 * SwitchNumberingSource flips the source, and Save reports the final number back to the adapter.
 * Type must be set to a non-default value first, or GetNextNumber and LoadNextNumberMetadata
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARMEVIO.Enterprise.Data.Interfaces;
using GARMEVIO.Library.Share;
using GARMEVIO.Lists.Contracts;
using GARMEVIO.Numbering.Contracts;

namespace GARMEVIO.Enterprise.Business.NextNumber
{
    public class NextNumberModel
    {
        private string _number = string.Empty;
        private INextNumberAdapter _nextNumberAdapter;
        /// <summary>
        /// True only after UserNumberChanged accepts a newly typed user number. Save reads it to
        /// decide whether to call SaveNewUserNumber, and Save, Clear, GetNextNumber and
        /// LoadNextNumberMetadata reset it.
        /// </summary>
        private bool _newUserNumber = false;
        /// <summary>
        /// Cached candidate for each source. An empty string means none is known yet, which makes
        /// GetNextNumber go to the adapter.
        /// </summary>
        private string _systemNumber = string.Empty;
        private string _userNumber = string.Empty;
        /// <summary>
        /// Null until the first duplicate check runs. After that, an empty list means the last
        /// checked number had no duplicates.
        /// </summary>
        private List<DuplicateNumberDto> _duplicateNumbers;

        public NextNumberModel(NumberType type)
        {
            _nextNumberAdapter = Ioc.Resolve<INextNumberAdapter>();

            Type = type;

            // Starts on the system source, so the first GetNextNumber finds an empty system cache
            // and asks the adapter.
            Source = NumberSource.System;
            _systemNumber = string.Empty;
            _userNumber = string.Empty;
        }

        public NumberSource Source { get; private set; }

        public NumberType Type { get; set; }

        public bool AllowUserNumbers { get; private set; }

        public string Number
        {
            get { return _number; }
            set
            {
                _number = value;
                // The setter only seeds a cache that is still empty. For example, with Source
                // System and no system number cached, setting "A100" caches it, but a later "A101"
                // changes only the displayed number.
                if (Source == NumberSource.System && string.IsNullOrEmpty(_systemNumber) && !string.IsNullOrEmpty(value))
                {
                    _systemNumber = value;
                }
                if (Source == NumberSource.User && string.IsNullOrEmpty(_userNumber) && !string.IsNullOrEmpty(value))
                {
                    _userNumber = value;
                }
            }
        }
        public List<DuplicateNumberDto> KnownDuplicates
        {
            get
            {
                return _duplicateNumbers;
            }
        }

        /// <summary>
        /// Fetches from the adapter when the cache for the current Source is empty, and otherwise
        /// restores the cached number. The optional source is passed to the adapter, and the Source
        /// the adapter returns replaces the current one.
        /// </summary>
        public void GetNextNumber(NumberSource? source = null)
        {
            if (Type == default(NumberType))
            {
                throw new ArgumentException("NextNumber control's NextNumberType not set.");
            }

            _newUserNumber = false;
            if (
                (string.IsNullOrEmpty(_systemNumber) && Source == NumberSource.System) ||
                (string.IsNullOrEmpty(_userNumber) && Source == NumberSource.User))
            {
                var nextNumberInfo = _nextNumberAdapter.GetNextNumber(Type, source);
                Number = nextNumberInfo.Number;
                Source = nextNumberInfo.Source;
                AllowUserNumbers = nextNumberInfo.AllowUserNumbers;
                // The cache is filled for the source the adapter reported, which can differ from
                // the Source that was current before the call.
                if (nextNumberInfo.Source == NumberSource.System)
                {
                    _systemNumber = Number;
                }
                if (nextNumberInfo.Source == NumberSource.User)
                {
                    _userNumber = Number;
                }
            }
            else
            {
                if (Source == NumberSource.System)
                {
                    Number = _systemNumber;
                }
                // A cached user number is restored only when user numbers are allowed; otherwise
                // Number keeps its value.
                if (AllowUserNumbers && Source == NumberSource.User)
                {
                    Number = _userNumber;
                }
            }
        }

        /// <summary>
        /// Blank input only empties both caches and leaves Source and Number as they were.
        /// Otherwise the adapter reports which source the existing number came from, and only that
        /// cache holds it, so switching later fetches a fresh number for the other source.
        /// </summary>
        public void LoadNextNumberMetadata(string number)
        {
            if (Type == default(NumberType))
            {
                throw new ArgumentException("NextNumber control's NextNumberType not set.");
            }

            if (number.IsNullOrWhitespace())
            {
                _systemNumber = string.Empty;
                _userNumber = string.Empty;
            }
            else
            {
                var preExistingNumberInfo = _nextNumberAdapter.LoadPreExistingNumber(Type, number);
                Source = preExistingNumberInfo.Source;
                // Writes the field directly so the Number setter's seeding logic does not run;
                // both caches are set explicitly below.
                _number = number;
                _newUserNumber = false;
                AllowUserNumbers = preExistingNumberInfo.AllowUserNumbers;

                if (preExistingNumberInfo.Source == NumberSource.System)
                {
                    _systemNumber = number;
                    _userNumber = string.Empty;
                }
                else
                {
                    _systemNumber = string.Empty;
                    _userNumber = number;
                }
            }
        }

        /// <summary>
        /// Returns true when the edited user number has duplicates, which are then in
        /// KnownDuplicates. An edit is accepted only when user numbers are allowed and Source is
        /// User. A value equal to the current or cached user number returns false without a check.
        /// In any other mode the displayed number reverts to the cached system number.
        /// </summary>
        public bool UserNumberChanged(string userNumber)
        {
            if (AllowUserNumbers && Source == NumberSource.User)
            {
                if ((userNumber != _number) && (userNumber != _userNumber))
                {
                    _userNumber = userNumber;
                    _number = userNumber;
                    Source = NumberSource.User;
                    _newUserNumber = true;
                    return CheckForDuplicates(userNumber);
                }
            }
            else
            {
                _number = _systemNumber;
            }
            return false;
        }

        public void Clear()
        {
            _systemNumber = string.Empty;
            _userNumber = string.Empty;
            _newUserNumber = false;
        }

        /// <summary>
        /// Registers a newly typed user number first, then reports the saved number and its source.
        /// Clearing the flag afterwards stops a second Save from registering the number again.
        /// </summary>
        public void Save()
        {
            if (_newUserNumber)
            {
                _nextNumberAdapter.SaveNewUserNumber(Type, _number);
            }
            _nextNumberAdapter.NumberWasSaved(Type, Source, _number);
            _newUserNumber = false;
        }

        /// <summary>
        /// Sends the current source, type and candidate number to the adapter and replaces any
        /// earlier duplicate list with the result.
        /// </summary>
        private bool CheckForDuplicates(string number)
        {
            var info = new NextNumberDto
            {
                Source = Source,
                Type = Type,
                Number = number,
                AllowUserNumbers = AllowUserNumbers
            };

            var duplicates = _nextNumberAdapter.CheckForDuplicates(info);

            if (duplicates.Any())
            {
                _duplicateNumbers = duplicates.ToList();
                return true;
            }
            _duplicateNumbers = new List<DuplicateNumberDto>();
            return false;
        }

        /// <summary>
        /// Flips Source between System and User, reuses the cached number for the target source or
        /// fetches one when that cache is empty, and then tells the adapter about the switch
        /// together with the cached user number, which may be empty.
        /// </summary>
        public void SwitchNumberingSource()
        {
            if (Source == NumberSource.System)
            {
                Source = NumberSource.User;
                // Source is already set to User here, so GetNextNumber's empty-cache test looks at
                // the user cache and calls the adapter.
                if (string.IsNullOrEmpty(_userNumber))
                {
                    GetNextNumber(NumberSource.User);
                }
                else
                {
                    Number = _userNumber;
                }
            }
            else if (Source == NumberSource.User)
            {
                Source = NumberSource.System;
                if (string.IsNullOrEmpty(_systemNumber))
                {
                    GetNextNumber(NumberSource.System);
                }
                else
                {
                    Number = _systemNumber;
                }
            }
            _nextNumberAdapter.SwitchNumberingSource(Type, Source, _userNumber);
        }
    }
}
