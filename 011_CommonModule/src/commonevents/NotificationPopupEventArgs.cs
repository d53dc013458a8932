/*
 * Immutable description of a notification popup. It holds a title, a name, and one or two actions,
 * each made of a label, an Action<object> callback and an object value. Every field is readonly
 * and exposed only through a getter. The constructor that was used decides whether the second
 * action is present.
 */
using System;

namespace CommonModule.commonevents
{
    public class NotificationPopupEventArgs : EventArgs
    {
        private readonly string _title;
        private readonly string _name;
        private readonly string _secondActionText;
        private readonly Action<object> _method;
        private readonly Action<object> _secondMethod;
        private readonly object _param;
        private readonly object _secondParam;
        private readonly string _actionText;

        public object SecondParam
        {
            get { return _secondParam; }
        }

      
        public string SecondActionText
        {
            get { return _secondActionText; }
        }

        public string Title
        {
            get { return _title; }
        }

        public string ActionText
        {
            get { return _actionText; }
        }

        public string Name
        {
            get { return _name; }
        }

        public Action<object> Method
        {
            get { return _method; }
        }

        public Action<object> SecondMethod
        {
            get { return _secondMethod; }
        }

        public object Param
        {
            get { return _param; }
        }

        /// <summary>
        /// Single-action form. SecondActionText, SecondMethod and SecondParam stay null, so code
        /// reading them must allow for null.
        /// </summary>
        public NotificationPopupEventArgs(string title, string name, string actionText, Action<object> method, object param)
        {
            _title = title;
            _name = name;
            _actionText = actionText;
            _method = method;
            _param = param;
        }

        /// <summary>
        /// Two-action form. It sets every field, and each argument goes to the matching property of
        /// the same name.
        /// </summary>
        public NotificationPopupEventArgs(string title, string name, string actionText, string secondActionText, Action<object> method, Action<object> secondMethod, object param, object secondParam)
        {
            _title = title;
            _name = name;
            _secondParam = secondParam;
            _secondMethod = secondMethod;
            _actionText = actionText;
            _secondActionText = secondActionText;
            _method = method;
            _param = param;
        }
    }
}
