/*
 * The push button that every window and dialog lays out for its commands.
 */
internal sealed class ActionButton : Button
{
}
