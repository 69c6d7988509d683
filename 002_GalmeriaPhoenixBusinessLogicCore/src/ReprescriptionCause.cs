public class ReprescriptionCause
{
}
