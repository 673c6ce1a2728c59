/*
 * Captures the sender's Name and the routed event's name from a WPF event, so that one handler can
 * tell sources apart with isThat. The EV_ constants are the event names to compare against.
 */
using System;
using System.Windows;

namespace NetworkChanger2.Main.Dto
{
    class SimpleEventObj
    {
        public const string EV_CLICK = "Click";
        public const string EV_DBLCLICK = "MouseDoubleClick";
        public const string EV_CHANGED = "";
        public const string EV_SELCHANGED = "SelectionChanged";

        public string TypeEvent { get; set; }
        public string NameSender { get; set; }
        public IFrameworkInputElement Objet { get; set; }

        public SimpleEventObj(object sender, RoutedEventArgs e)
        {
            // The cast throws InvalidCastException if the sender is not an IFrameworkInputElement.
            Objet = (IFrameworkInputElement)sender;
            NameSender = Objet.Name;
            TypeEvent = e.RoutedEvent.Name;
        }

        public bool isThat(string name, string ev)
        {
            // The comparison is ordinal and case-sensitive. An unnamed control has an empty Name.
            return TypeEvent.Equals(ev) && NameSender.Equals(name);
        }

        public bool isThat(IFrameworkInputElement formElement, string ev)
        {
            return isThat(formElement.Name, ev);
        }

    }
}
