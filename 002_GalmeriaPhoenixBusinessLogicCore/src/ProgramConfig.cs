public class ProgramConfig
{
}
