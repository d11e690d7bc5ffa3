/*
 * Drives the app end to end through Phone, which starts the device process with its own HOME,
 * sends it one command per line and splits its printout into screens. Screen k is the state after
 * command k, and the tones heard during command k are printed in screen k - 1. Tones are read from
 * the note-marked lines as indexes into TonesList.TonesSorted. Most tests take a fresh home, so
 * settings and scores start empty; reusing a home shows what survives a restart.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MusicalEarTrainer.Tests
{
    /// <summary>
    /// The app's jobs, run from the device as a user runs them.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void StartSeedsTheDatabaseOnceAndOpensTheMainScreen()
        {
            // One home serves both runs, so the second run finds the database the first one
            // created.
            var home = Phone.NewHome();
            var first = Phone.Screens(Phone.Run(home, "tap Interval identification"));
            var again = Phone.Screens(Phone.Run(home, "tap Interval identification"));

            // Screen 0 is the start screen; the asterisk marks the selected tab.
            Assert.StartsWith("MainActivity ===", first[0]);
            Assert.Contains("Tabs: Interval* | Chord | Scale | Others", first[0]);
            Assert.True(File.Exists(Path.Combine(home, "Documents", "MusicalEarTrainer.db3")));
            // Matching item lists on both runs show that the second start did not seed again or
            // add duplicate rows.
            Assert.Equal(first[1], again[1]);
            // List rows start with "- "; Interval identification has two items.
            Assert.Equal(2, again[1].Split('\n').Count(l => l.StartsWith("- ")));
        }

        [Fact]
        public void MainScreenListsEachAreaAndTheDrawerOpensSettingsAndAbout()
        {
            // Screens 1 to 3 are the Chord, Scale and Others tabs and 4 is the drawer. Screen 5 is
            // Settings, 6 is main again, 7 is the drawer, 8 is About and 9 is main.
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(),
                "tap Chord", "tap Scale", "tap Others", "up", "tap Settings", "up", "up", "tap About", "up"));

            Assert.Contains("- Chord comparison", screens[1]);
            Assert.Contains("- Scale identification", screens[2]);
            Assert.Contains("- Relative pitch", screens[3]);
            Assert.Contains("Drawer: Main* | Settings | About", screens[4]);
            Assert.StartsWith("SettingsActivity ===", screens[5]);
            Assert.StartsWith("MainActivity ===", screens[6]);
            Assert.StartsWith("AboutActivity ===", screens[8]);
            Assert.StartsWith("MainActivity ===", screens[9]);
        }

        [Fact]
        public void TrainingItemsShowDescriptionsWithCommonToneAndNoScoreYet()
        {
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(), "tap Interval comparison"));

            // A row reads name, description and best score, and "-" means no score has been saved
            // yet.
            Assert.Contains("- Thirds | Minor against major third, common tone | -", screens[1]);
            Assert.Contains("- Fifths | Perfect fifth against tritone, no common tone | -", screens[1]);
        }

        [Theory]
        [InlineData("Interval", "Interval identification", "Thirds", "Minor third", true)]
        [InlineData("Interval", "Interval comparison", "Thirds", "Same interval", true)]
        [InlineData("Interval", "Interval inversion", "Seconds and sevenths", "Major seventh", false)]
        [InlineData("Chord", "Chord identification", "Major and minor", "Major", true)]
        [InlineData("Chord", "Chord inversion", "Major triad", "Root position", true)]
        [InlineData("Chord", "Chord comparison", "Major and minor", "Same chord", true)]
        [InlineData("Scale", "Scale identification", "Major and minor", "Major", true)]
        [InlineData("Others", "Absolute pitch", "A, C and E", "A", true)]
        [InlineData("Others", "Relative pitch", "A, D and E", "A", true)]
        public void EachDrillAsksJudgesReplaysAndMovesOn(string tab, string type, string item, string answer, bool sounds)
        {
            // The commands are tab, type, item, wait for loading, answer, Replay, wait and Next,
            // so screens 1 to 8 follow them in that order.
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(),
                "tap " + tab, "tap " + type, "tap " + item, "wait 2600", "tap " + answer, "tap Replay", "wait 2600", "tap Next"));

            // After the wait, the first of ten questions shows, with the answer as a button.
            Assert.Contains("1/10", screens[4]);
            Assert.Contains("[" + answer + "]", screens[4]);
            var judged = screens[5];
            Assert.Contains("Score: ", judged);
            // Exactly one verdict shows: Correct in the preference colour or Wrong in red.
            Assert.True(judged.Contains("Correct!(prefSelectedColor)") ^ judged.Contains("Wrong!(red)"));
            if (judged.Contains("Wrong!"))
            {
                // After a wrong answer, some button is marked in one of these three colours.
                Assert.Matches(@"\]\((prefSelectedColor|FlatBlue|colorPrimary)\)", judged);
            }
            Assert.Contains("2/10", screens[8]);
            // Tones heard while opening the item (command 3) and waiting (command 4) are printed
            // in screens 2 and 3.
            var heard = Phone.Tones(screens[2] + screens[3]);
            // Interval inversion asks without sounding anything; every other drill sounds tones.
            Assert.Equal(sounds, heard.Length > 0);
            // Indexes stay between 27 and 62, which is the default range 27 to 50 with up to 12
            // more at the top.
            Assert.All(heard, tone => Assert.InRange(tone, 27, 50 + 12));
            // Replay (command 6) prints into screens 5 and 6 and sounds exactly when the question
            // sounded.
            Assert.Equal(sounds, Phone.Tones(screens[5] + screens[6]).Length > 0);
        }

        [Fact]
        public void DescendingMinorScalesSoundTheScaleTheyAreNamed()
        {
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(),
                "tap Scale", "tap Scale identification", "tap Minor scales", "wait 2600", "tap Natural minor", "wait 2600"));

            // On a correct answer, the scale heard is taken from screens 2 and 3. On a wrong one,
            // the tones sounded while answering and waiting, in screens 4 and 5, are used instead.
            var correct = screens[5].Contains("Correct!");
            var naturalMinor = Phone.Tones(correct ? screens[2] + screens[3] : screens[4] + screens[5]).OrderBy(tone => tone).ToArray();
            // Sorted and shifted so the lowest is 0, the steps must be 0 2 3 5 7 8 10 12,
            // whichever way they were played.
            Assert.Equal(new[] { 0, 2, 3, 5, 7, 8, 10, 12 }, naturalMinor.Select(tone => tone - naturalMinor[0]));
        }

        [Fact]
        public void TonesLoadWithProgressAndTrainingStartsAfterLeavingTheAppMeanwhile()
        {
            // A load time of 100 ms per sample makes loading slow enough to watch. The app is left
            // ("away") while loading, and "wait 6000" lets loading finish.
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(), 100,
                "tap Interval identification", "tap Thirds", "away", "wait 6000"));

            // Screen 2, right after choosing Thirds, shows the loading progress.
            Assert.Matches(@"\nProgress: \d+%", screens[2]);
            // No question shows while the app is away; it appears only after the wait.
            Assert.DoesNotContain("[Minor third]", screens[3]);
            Assert.Contains("[Minor third]", screens[4]);
            Assert.Contains("1/10", screens[4]);
        }

        [Fact]
        public void IntervalComparisonScoresTheAnswerByWhatItPlayed()
        {
            var commands = new[] { "tap Interval comparison", "tap Thirds", "wait 2600" }.ToList();
            for (var question = 0; question < 4; question++)
            {
                // Each question takes four commands: answer, wait, Next and wait for the next
                // question.
                commands.AddRange(new[] { "tap Same interval", "wait 1000", "tap Next", "wait 2600" });
            }
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(), commands.ToArray()));

            for (var question = 0; question < 4; question++)
            {
                // The tones of question q sound in screens 1 + 4q and 2 + 4q. For q = 0 these are
                // the Thirds tap and the wait, and its verdict is in screen 4 + 4q.
                var tones = Phone.Tones(screens[1 + 4 * question] + screens[2 + 4 * question]);
                Assert.Equal(4, tones.Length);
                // Two intervals count as the same when their steps match, for example 30 to 33 and
                // 40 to 43.
                var same = tones[1] - tones[0] == tones[3] - tones[2];
                // "Same interval" must be judged correct exactly when the two played intervals
                // match.
                Assert.Equal(same, screens[4 + 4 * question].Contains("Correct!"));
            }
        }

        [Fact]
        public void FinishSavesTheScoreAndOnlyEverRaisesIt()
        {
            // Seven setup commands set five questions and open Chord identification. Each run then
            // has 1 item tap, 10 answer and Next commands, and 1 close.
            var commands = new[] { "up", "tap Settings", "tap Number of questions", "tap 5", "up", "tap Chord", "tap Chord identification" }.ToList();
            foreach (var answer in new[] { "Major", "Minor" })
            {
                commands.Add("tap Major and minor");
                for (var question = 1; question <= 5; question++)
                {
                    commands.AddRange(new[] { "tap " + answer, question < 5 ? "tap Next" : "tap Finish" });
                }
                commands.Add("tap CloseStatisticsImageButton");
            }
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(), commands.ToArray()));

            // The first Finish is command 18 and the second is command 30, so their statistics are
            // screens 18 and 30. The lists after closing are screens 19 and 31.
            var scores = new[] { 18, 30 }.Select(finish =>
            {
                var statistics = screens[finish];
                Assert.StartsWith("TrainingStatisticsActivity ===", statistics);
                var correct = int.Parse(Regex.Match(statistics, @"Correct answers: (\d+)").Groups[1].Value);
                Assert.Contains($"Wrong answers: {5 - correct}", statistics);
                Assert.Matches(@"Average time per question: [\d.]+ s", statistics);
                // The score uses integer division, 100 * correct / 5, so 3 correct gives 60%.
                Assert.Contains($"{100 * correct / 5}%", statistics);
                return 100 * correct / 5;
            }).ToArray();
            Assert.Contains($"- Major and minor | Major and minor triads | {scores[0]}%", screens[19]);
            // After the second run, the list shows the higher of the two scores.
            Assert.Contains($"- Major and minor | Major and minor triads | {scores.Max()}%", screens[31]);
        }

        [Fact]
        public void SettingsAreShownSavedAndHonoured()
        {
            // One home is reused, so the second run checks the settings after a restart.
            var home = Phone.NewHome();
            // Commands 6 to 9 open the range dialog, drag its pins to 30 and 40 and confirm.
            // Commands 10 to 12 reopen it, drag the left pin to 35 and cancel.
            var screens = Phone.Screens(Phone.Run(home, "up", "tap Settings", "tap Number of questions", "tap 5",
                "tap Stop playing after answering", "tap Tones range", "drag left 30", "drag right 40", "tap OK",
                "tap Tones range", "drag left 35", "tap Cancel"));
            var restarted = Phone.Screens(Phone.Run(home, "up", "tap Settings", "up",
                "tap Interval identification", "tap Thirds", "wait 600"));

            // Screen 2 shows the defaults: ten questions, playing goes on after answering, and the
            // range is indexes 27 to 50.
            Assert.Contains("- Number of questions | 10 questions per training", screens[2]);
            Assert.Contains("Playing will not stop after answering | [ ]", screens[2]);
            Assert.Contains("- Tones range | Tones from A2 - G#4", screens[2]);
            Assert.Contains("- Number of questions | 5 questions per training", screens[4]);
            Assert.Contains("Playing will stop after answering | [x]", screens[5]);
            Assert.Contains("[27] A2 - [50] G#4", screens[6]);
            // While dragging, the dialog shows the pending range by note names.
            Assert.Contains("\nC3 - A#3\n", screens[8]);
            Assert.Contains("- Tones range | Tones from C3 - A#3", screens[9]);
            Assert.Contains("[30] C3 - [40] A#3", screens[10]);
            // Cancel leaves the saved range at C3 - A#3 and drops the drag to 35.
            Assert.Contains("- Tones range | Tones from C3 - A#3", screens[12]);
            // After the restart, the settings list matches what was saved before.
            Assert.Equal(screens[12].Substring(screens[12].IndexOf("- ")), restarted[2].Substring(restarted[2].IndexOf("- ")));
            Assert.Contains("1/5", restarted[5]);
            var heard = Phone.Tones(restarted[4] + restarted[5]);
            Assert.NotEmpty(heard);
            // Every tone lies between 30 and 44, which is at most four above the chosen top of 40.
            Assert.All(heard, tone => Assert.InRange(tone, 30, 40 + 4));

            var full = Phone.Screens(Phone.Run(Phone.NewHome(), "up", "tap Settings", "tap Tones range",
                "drag left 0", "drag right 63", "tap OK", "up", "tap Interval identification", "tap Thirds"));
            Assert.Contains("- Tones range | Tones from F#0 - A5", full[6]);
            Assert.Contains("[Minor third]", full[9]);
        }

        [Fact]
        public void TonesPlayDownwardsStopAfterAnsweringAndTheReferenceIsA4()
        {
            // Fourths and fifths is opened first, and then stop playing after answering is turned
            // on. After that a scale question is answered (commands 13 and 14), and Play A4 is
            // pressed in Relative pitch at command 21.
            var screens = Phone.Screens(Phone.Run(Phone.NewHome(), "tap Interval identification", "tap Fourths and fifths",
                "wait 1000", "back", "back", "up", "tap Settings", "tap Stop playing after answering", "up",
                "tap Scale", "tap Scale identification", "tap Major and minor", "tap Major", "wait 2600", "back",
                "back", "tap Others", "tap Relative pitch", "tap A, D and E", "wait 2600", "tap Play A4"));

            var descending = Phone.Tones(screens[1] + screens[2]);
            Assert.Equal(2, descending.Length);
            // The second tone lies 5 to 7 steps below the first, so the interval is played
            // downwards.
            Assert.InRange(descending[0] - descending[1], 5, 7);
            var afterAnswer = Phone.Tones(screens[12] + screens[13]).Length;
            // A correct answer stops playback, so no tones are heard; a wrong one sounds 8 tones
            // after answering.
            Assert.Equal(screens[13].Contains("Wrong!") ? 8 : 0, afterAnswer);
            // Play A4 at command 21 prints in screen 20.
            Assert.Contains("\u266a A4", screens[20]);
        }
    }
}
