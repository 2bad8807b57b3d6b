// Stand-in for the player that the launcher starts: the real one is another program that this
// source doesn't hold. It appends one line to player.log in its working directory, naming the jar
// it was started from (java.class.path) and the jna.library.path it was given, and ends.
import java.io.FileWriter;
import java.io.IOException;

public class Player {
    public static void main(String[] args) throws IOException {
        try (FileWriter log = new FileWriter("player.log", true)) {
            log.write(System.getProperty("java.class.path") + " " + System.getProperty("jna.library.path") + "\n");
        }
    }
}
