public class SlotDescription
{
}
