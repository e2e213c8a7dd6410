/*
 * Input modes for received data: text is 0 and binary is 1.
 */
namespace MSCommLib;

public enum InputModeConstants
{
    comInputModeText,
    comInputModeBinary,
}
