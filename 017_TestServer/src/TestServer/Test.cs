namespace TestServer {
    public abstract class Test : ITest {
        System.String[] ITest.GetArray() {
            // Module.ColorCount sets the length: at least 3, or the writes at indexes 1 and 2
            // throw IndexOutOfRangeException.
            System.String[] colors = new System.String[Module.ColorCount];
            colors[0] = "red";
            colors[1] = "yellow";
            colors[2] = "blue";
            return colors;
        }

        public Test() {
        }
    }
}
