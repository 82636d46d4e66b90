/*
 * Four command priorities, declared in order from IDLE up to HIGH.
 */
namespace com.daltenor.artes.imon.domain.entity
{
   enum CommandPriority
   {
      IDLE,
      LOW,
      NORMAL,
      HIGH
   }
}
