// Stand-in for org.junit.jupiter.api.function.Executable (JUnit 5): the block of code assertThrows runs.
namespace org.junit.jupiter.api.function
{
    public interface Executable
    {
        void execute();
    }
}
