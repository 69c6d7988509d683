public class SlotConfiguration
{
}
