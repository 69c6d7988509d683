public class ReprescriptionOptions
{
}
