using System;
using System.Collections.Generic;
using System.Text;

namespace superfreevpn
{
    /// <summary>
    /// Bounded log buffer that retains only the most recent N lines.
    /// Thread-safety is NOT guaranteed; use from a single synchronization context
    /// (or guard externally) to avoid races on the Queue and StringBuilder.
    /// </summary>
    internal class RollingLogBuffer
    {
        private readonly Queue<string> _lines;
        private readonly int _maxLines;

        public RollingLogBuffer(int maxLines)
        {
            // With zero, AddLine would dequeue from an empty queue and throw.
            if (maxLines <= 0)
                throw new ArgumentException("maxLines must be > 0");
            _maxLines = maxLines;
            _lines = new Queue<string>(maxLines);
        }

        public void AddLine(string line)
        {
            // Drop the oldest line first so Count never exceeds maxLines; with 3, a fourth line
            // evicts the first.
            if (_lines.Count >= _maxLines)
            {
                _lines.Dequeue();
            }
            _lines.Enqueue(line);
        }

        /// <summary>
        /// Oldest line first, each newline-terminated; an empty buffer returns an empty string.
        /// </summary>
        public string GetCombined()
        {
            var sb = new StringBuilder();
            foreach (var l in _lines)
            {
                sb.AppendLine(l);
            }
            return sb.ToString();
        }

        public int Count { get { return _lines.Count; } }
    }
}
