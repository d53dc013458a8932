/*
 * Lists states in a combo box, with an optional group of hinted states placed first and the
 * remaining states from StatesManager.GetAll after them. Nothing is loaded in the constructor.
 * BindData or bindData must run before a non-null SelectedState is assigned, because the setter
 * searches _states. SetHints replaces the hints and rebuilds through bindData, which keeps the
 * current selection by StateID. It then moves the selection into the hints if the selection lies
 * outside them.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DictionaresDataManagers;
using System;
using StateItem = GabinetDAO.UIObjects.Dictionaries.States;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class States : renneMex.Controls.Controls.DefaultComboBox
    {
        /// <summary>
        /// All states from the last load, used as the lookup source for the SelectedState setter.
        /// </summary>
        private List<StateItem> _states;
        /// <summary>
        /// Hinted states shown at the top of the list; may be null.
        /// </summary>
        private List<StateItem> _helpers;

        public States()
        {
            DisplayMember = "Name";
            ValueMember = "StateID";
        }

		/// <summary>
		/// Reloads the states, puts hints first, then selects state or clears the selection. For
		/// example, states A, B, C with hints [C] give the order C, A, B.
		/// </summary>
		public void BindData(StateItem state, List<StateItem> hints)
        {
            _helpers = hints;
            _states = StatesManager.GetAll();
            List<StateItem> orderedStates = new List<StateItem>();
            if (_states != null && _helpers != null)
            {
                orderedStates.AddRange(_helpers);
            }
            foreach (StateItem st in _states)
            {
                // Contains uses equality, so a hint drops the matching state from the tail only if
                // the two objects compare equal.
                if ((_helpers == null) || (!_helpers.Contains(st)))
                {
                    orderedStates.Add(st);
                }
            }
            SuspendLayout();
            Items.Clear();
            Items.AddRange(orderedStates.ToArray());
            ResumeLayout(true);
            if (state != null)
            {
                this.SelectedState = state;
            }
            else
            {
                SelectedIndex = -1;
            }
        }

        internal void SetHints(List<StateItem> list)
        {
            _helpers = list;
            bindData();
            // For example, a selection of B with hints [C, A] becomes C, while a selection of A
            // stays A. An empty list keeps whatever bindData restored.
            if(list.Count>0)
            {
                if(SelectedState==null || !list.Contains(SelectedState))
                {
                    SelectedState = list[0];
                }
            }
            
        }

        public StateItem SelectedState
        {
            get
            {
                if (SelectedItem == null)
                    return null;

                return (StateItem)SelectedItem;
            }
            set
            {
                if (value == null)
                {
                    SelectedIndex = -1;
                    return;
                }
                // Matches by StateID against _states and selects the instance from _states. An
                // unknown ID throws ArgumentException.
                if (_states.Where(s => s.StateID == value.StateID).Count() > 0)
                {
                    SelectedItem = _states.Where(s => s.StateID == value.StateID).First();
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
            }
        }

        public void bindData()
        {
            // Read before the reload so the previous choice can be restored by StateID afterwards.
            // If that state is no longer loaded, the setter throws.
            StateItem oldState = this.SelectedState;

            _states = StatesManager.GetAll();
            List<StateItem> orderedStates = new List<StateItem>();
            if (_states != null && _helpers != null)
            {
                foreach (StateItem state in _helpers)
                {
                    orderedStates.Add(state);
                }
            }
            foreach (StateItem st in _states)
            {
                if ((_helpers == null) || (!_helpers.Contains(st)))
                {
                    orderedStates.Add(st);
                }
            }
            SuspendLayout();
            Items.Clear();
            Items.AddRange(orderedStates.ToArray());
            ResumeLayout(true);
            if (oldState != null)
            {
                this.SelectedState = oldState;
            }
            else
            {
                SelectedIndex = -1;
            }
        }
    }
}
