/*
 * Defines the two fixed key strings for a timer's identifier and unit count.
 */
namespace com.lormevan.dalvaro.mcdopbx.common.constants
{
    public interface PbxTimerConstants
    {
        const string TIMER_ID = "Timer_Id";
        const string TIMER_NUMBER_OF_UNITS = "Number_Of_Units";
    }
}
