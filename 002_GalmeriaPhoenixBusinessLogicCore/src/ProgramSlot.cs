public class ProgramSlot
{
}
