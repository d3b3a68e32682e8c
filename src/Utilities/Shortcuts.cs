/*
 * Recognises a sequence of keys pressed one after another across KeyDown events, and checks the
 * modifiers only on the final key. Matches keeps its place in the sequence between calls, so one
 * instance must see every key event, in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace School.Utilities
{
    public class Shortcuts
    {
        private readonly Keys _modifiers;
        private readonly List<Keys> _keys;
        private int _currentIndex;

        public Shortcuts(IEnumerable<Keys> keys, Keys modifiers)
        {
            _modifiers = modifiers;
            
            _keys = new List<Keys>(keys);
            if (_keys.Count == 0)
            {
                throw new ArgumentException("At least one key must be specified.", "keys");
            }
        }
        

        public bool Matches(KeyEventArgs e)
        {
           
            // A wrong key restarts the sequence, counting that key as the first step if it equals
            // the first key.
            if (_keys[_currentIndex] == e.KeyCode)
                _currentIndex++;
            else
                _currentIndex = _keys[0] == e.KeyCode ? 1 : 0; // restart if sequence is broken

            // Returns true only on the key that completes the sequence, and only if that key
            // carries exactly the expected modifiers; the position resets either way. For example,
            // keys {A, B} give true on B after A.
            if (_currentIndex + 1 <= _keys.Count) return false;

            _currentIndex = 0; // restart

            return e.Modifiers == _modifiers;
        }
    }
}
