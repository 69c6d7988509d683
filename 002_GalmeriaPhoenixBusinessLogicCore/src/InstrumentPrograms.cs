public class InstrumentPrograms
{
}
