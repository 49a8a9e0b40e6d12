public enum ListenerType
{
    Button,
    EventTriggerListener,
    Stick,
    Toggle
}
