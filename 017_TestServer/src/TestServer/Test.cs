namespace TestServer {
    public abstract class Test : ITest {
        System.String[] ITest.GetArray() {
            System.String[] c = null;
            // Module.a sets the length, so it must be at least 3 or the writes at indexes 1 and 2
            // throw IndexOutOfRangeException.
            c = new System.String[Module.a];
            c[0] = "red";
            c[1] = "yellow";
            c[2] = "blue";
            return c;
        }

        public Test() {
        }
    }
}
