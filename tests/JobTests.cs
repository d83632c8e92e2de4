/*
 * Drives the Scene class from the start program with the same typed lines a player would type, and
 * checks the change lines that each Run prints. Play routes the console into a fresh buffer for
 * each call, so every call returns only what its own lines changed, and Shows or Assert.Equal then
 * tests those lines. xUnit builds a new JobTests for each test, so each test has its own Scene.
 * Every script is filled and callable from the start, so a test can click any script's method
 * directly, even while that script's scene is still hidden.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// The stand-in keeps static state (the player loop, Time, PlayerPrefs): scenes must not run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One test a job of shared/jobs.md, played through the start's scene from typed lines; each opens its scene
// with the click that ends the scene before it. Then the wrong answer of every quiz.
public class JobTests
{
    /// <summary>
    /// The Scene constructor shows only the root objects named GameManager.MenuCanvas or named
    /// after a script that has no scene host. Every test therefore starts with the scene objects
    /// and the scripts' fields hidden.
    /// </summary>
    private readonly Scene scene = new Scene();

    /// <summary>
    /// Collects what Scene.Run prints for the given lines, in order. This includes "Not understood"
    /// lines and the names of exceptions that handlers threw, since those go to the console too.
    /// Lines that change nothing print nothing, so the result can be empty.
    /// </summary>
    private string[] Play(params string[] lines)
    {
        StringWriter output = new StringWriter();
        // The old writer is not put back; the next Play call replaces it, so output from one call
        // never leaks into the next.
        Console.SetOut(output);
        foreach (string line in lines)
        {
            scene.Run(line);
        }
        // WriteLine ends each line with the writer's NewLine, which by default is
        // Environment.NewLine. RemoveEmptyEntries drops the empty piece after the last line break.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Repeats one line the given number of times in a single Play call and returns all their
    /// changes together. For example, Click("GameManager.DevambuttonClicked", 9) plays nine clicks,
    /// each followed by one frame.
    /// </summary>
    private string[] Click(string line, int times)
    {
        return Play(Enumerable.Repeat(line, times).ToArray());
    }

    // Each expected line must be printed; one ending in "..." is matched by what comes before it.
    private static void Shows(string[] printed, params string[] expected)
    {
        foreach (string line in expected)
        {
            // Cutting the last three characters turns "twoactivity.kronometreText: Geçen Süre:
            // 4.9..." into a prefix that matches any printed reading from 4.9 up to 4.99. An
            // expected line that really ends in "..." can therefore only be matched as a prefix.
            Assert.Contains(printed, p => line.EndsWith("...") ? p.StartsWith(line[..^3]) : p == line);
        }
    }

    [Fact]
    public void MenuAndNameLeadThroughTheIntroductionToActivity1()
    {
        // Assert.Equal needs exactly these two lines in this order. The order follows the scene's
        // object list, in which MenuCanvas comes before namescene.
        Assert.Equal(new[] { "- GameManager.MenuCanvas", "+ GameManager.namescene" }, Play("GameManager.MacerayaBaslaClicked"));
        // A one-letter name counts as too short: the yellow name feedback must show, and namescene
        // must stay visible.
        string[] tooShort = Play("GameManager.studentNameInput = A", "GameManager.TamambuttonClicked");
        Shows(tooShort, "İsim girmediniz", "+ GameManager.FeedbackName", "GameManager.FeedbackName/title: Hay aksi", "GameManager.FeedbackName colour: yellow");
        Assert.DoesNotContain("- GameManager.namescene", tooShort);
        Shows(Play("GameManager.studentNameInput = Ayşe", "GameManager.TamambuttonClicked"), "- GameManager.namescene", "+ IsinlanmaScene");
        // The double space comes from the "name: " prefix followed by dialogue text that itself
        // begins with a space.
        string greeting = "GameManager.dialogueText:  Merhaba Ayşe! Ben Sebastian, bir anda kendini burada bulduğunun farkındayım";
        Shows(Play("GameManager.ilericlicked"), "- IsinlanmaScene", "+ GameManager.IntroductionScene", greeting);
        // Fill gives each Dialogues field nine placeholder entries named after the field, so step
        // 1 prints "IntroductionSceneDialogues[1]". Step 0 showed the greeting instead of a
        // placeholder.
        Assert.Equal(new[] { "GameManager.dialogueText: IntroductionSceneDialogues[1]" }, Play("GameManager.DevambuttonClicked"));
        Assert.Equal(new[] { greeting }, Play("GameManager.GeributtonClicked"));
        // Nine further Devam clicks close the introduction and show Activity1Scene.
        Shows(Click("GameManager.DevambuttonClicked", 9), "- GameManager.IntroductionScene", "+ Activity1Scene");
    }

    [Fact]
    public void ShiningStarHidesItsButtonUntilActivated()
    {
        // ileriButton starts hidden, so this first click shows it; its output is thrown away. When
        // IsinlanmaScene first shows, ShiningStar's Start runs, and the button going hidden is
        // then a visible change. Without this click it would stay hidden and print nothing.
        Play("ShiningStar.activateDevamButton");
        Shows(Play("GameManager.studentNameInput = Ayşe", "GameManager.TamambuttonClicked"), "+ IsinlanmaScene", "- ShiningStar.ileriButton");
        // After Start, activating again shows the button, and this is the only change.
        Assert.Equal(new[] { "+ ShiningStar.ileriButton" }, Play("ShiningStar.activateDevamButton"));
    }

    [Fact]
    public void Activity1QuizzesLeadToActivity2()
    {
        // Nine intro clicks reach Activity 1 straight away; the menu and name steps are skipped.
        Shows(Click("GameManager.DevambuttonClicked", 9), "oneactivity.dialogueText: Güzel haberlerim var! ...");
        Shows(Play("oneactivity.answerInputField = 4", "oneactivity.onaylabuttonClicked"),
            "+ oneactivity.FeedbackPanel1True", "oneactivity.FeedbackPanel1True/title: Tebrikler!", "oneactivity.FeedbackPanel1True colour: green");
        // Enter adds any missing dropdown option before choosing it, so these answers work
        // although the scenes' option lists are empty.
        Shows(Play("oneactivity.birinciSoru = C", "oneactivity.ikinciSoru = A", "oneactivity.ucuncuSoru = B", "oneactivity.kontroletClicked"),
            "+ oneactivity.FeedbackPanel2True", "oneactivity.FeedbackPanel2True colour: green");
        Shows(Play("oneactivity.dorduncuSoru = artar", "oneactivity.kontrolet2Clicked"), "+ oneactivity.FeedBackPositive");
        Shows(Click("oneactivity.DevambuttonClicked", 9), "- Activity1Scene", "+ Activity2Scene", "twoactivity.dialogueText1:  Şimdi olayımızı anlatıyorum...");
    }

    [Fact]
    public void Activity2StopwatchRunsFiveSecondsThenTheWaterRoadOpens()
    {
        // Nine clicks in Activity 1 open Activity 2; their output is not checked.
        Click("oneactivity.DevambuttonClicked", 9);
        Shows(Click("twoactivity.DevambuttonClicked", 4), "+ twoactivity.car");
        Shows(Play("twoactivity.DevambuttonClicked"), "+ twoactivity.radar");
        Shows(Play("twoactivity.DevambuttonClicked"), "+ twoactivity.calistirbutton", "+ twoactivity.kronometre");
        // The run button hides itself, and the stopwatch shows 0.00 after the single frame that
        // follows the click.
        Shows(Play("twoactivity.CalistirbuttonClicked"), "- twoactivity.calistirbutton", "twoactivity.kronometreText: Geçen Süre: 0.00");
        // Wait runs frames until game time has moved on by 4.9 seconds, so the reading lies just
        // under five seconds and the result button is still hidden.
        string[] notYet = Play("wait 4.9");
        Shows(notYet, "twoactivity.kronometreText: Geçen Süre: 4.9...");
        Assert.DoesNotContain("+ twoactivity.sonucbutton", notYet);
        // The last 0.1 seconds bring the total to five: the result button shows and the stopwatch
        // stops at 5.00.
        Shows(Play("wait 0.1"), "+ twoactivity.sonucbutton", "twoactivity.kronometreText: Geçen Süre: 5.00");
        // Another second prints nothing, so the stopwatch stays stopped once it reads 5.00.
        Assert.Empty(Play("wait 1"));
        Shows(Click("twoactivity.DevambuttonClicked", 3), "- Activity2Scene", "+ Activity2Scene2", "twoactivity2.dialogueText2:  Evet burada da...");
    }

    [Fact]
    public void Activity2WaterRoadQuizLeadsToActivity3()
    {
        // Nine Devam clicks, with the stopwatch never started, still move on to Activity2Scene2.
        Click("twoactivity.DevambuttonClicked", 9);
        Shows(Click("twoactivity2.DevambuttonClicked", 2), "+ twoactivity2.calistirbutton", "+ twoactivity2.kronometre");
        Play("twoactivity2.CalistirbuttonClicked");
        // The water road takes seven seconds, two more than the first road.
        Shows(Play("wait 7"), "+ twoactivity2.sonucbutton", "twoactivity2.kronometreText: Geçen Süre: 7.00");
        Shows(Play("twoactivity2.birinciSoru = SU", "twoactivity2.ikinciSoru = UZUN", "twoactivity2.ucuncuSoru = AZ", "twoactivity2.kontroletClicked"),
            "+ twoactivity2.FeedbackPositive2");
        Shows(Play("twoactivity2.kapatbuttonClicked"), "- Activity2Scene2", "+ Activity3Scene", "threeactivity.dialogueText:  Şimdi karşımıza yine...");
    }

    [Fact]
    public void Activity3WindQuizAndRunLeadToActivity4()
    {
        // The balloon click needs four seconds of game time before the wind notepad shows.
        Play("twoactivity2.kapatbuttonClicked", "threeactivity.balloonbuttonClicked");
        Shows(Play("wait 4"), "+ threeactivity.Ruzgarnotpad");
        Shows(Play("threeactivity.ruzgarSoru = SOL", "threeactivity.ruzgarkontrolClicked"),
            "+ threeactivity.FeedbackPanelTrue", "threeactivity.FeedbackPanelTrue/title: Tebrikler!", "threeactivity.FeedbackPanelTrue colour: green");
        Play("threeactivity.CalistirbuttonClicked");
        // The wind run stops at six seconds.
        Shows(Play("wait 6"), "+ threeactivity.sonucbutton", "threeactivity.kronometreText: Geçen Süre: 6.00");
        Shows(Play("threeactivity.birinciSoru = HAVA", "threeactivity.ikinciSoru = KUVVET", "threeactivity.ucuncuSoru = ARTTI", "threeactivity.kontroletClicked"),
            "+ threeactivity.FeedbackPositive3");
        Shows(Play("threeactivity.kapatbuttonClicked"), "- Activity3Scene", "+ Activity4Scene", "fouractivity.dialogueText:  Bu da ne böyle?...");
    }

    [Fact]
    public void Activity4DirtRoadRunsNineSecondsThenTheStoneRoadOpens()
    {
        Play("threeactivity.kapatbuttonClicked");
        Shows(Click("fouractivity.DevambuttonClicked", 4), "+ fouractivity.calistirbutton", "+ fouractivity.kronometre");
        Play("fouractivity.CalistirbuttonClicked");
        // The dirt road stops at nine seconds; five more Devam clicks then open the stone road.
        Shows(Play("wait 9"), "+ fouractivity.sonucbutton", "fouractivity.kronometreText: Geçen Süre: 9.00");
        Shows(Click("fouractivity.DevambuttonClicked", 5), "- Activity4Scene", "+ Activity4Scene2", "fouractivity2.dialogueText:  Bir önceki sokakta...");
    }

    [Fact]
    public void Activity4StoneRoadQuizLeadsToTheActivity5Intro()
    {
        Click("fouractivity.DevambuttonClicked", 9);
        Shows(Click("fouractivity2.DevambuttonClicked", 2), "+ fouractivity2.calistirbutton", "+ fouractivity2.kronometre");
        Play("fouractivity2.CalistirbuttonClicked");
        // The stone road stops at eight seconds.
        Shows(Play("wait 8"), "+ fouractivity2.sonucbutton", "fouractivity2.kronometreText: Geçen Süre: 8.00");
        Shows(Play("fouractivity2.birinciSoru = PÜRÜZLÜ", "fouractivity2.ikinciSoru = ÇOK", "fouractivity2.ucuncuSoru = TAŞ YOLDUR", "fouractivity2.kontroletClicked"),
            "+ fouractivity2.FeedbackPositive4");
        // Closing the stone road opens Activity5SceneIntro. Fill maps fouractivity2's
        // Activity5Scene field to that scene object.
        Shows(Play("fouractivity2.kapatbuttonClicked"), "- Activity4Scene2", "+ Activity5SceneIntro",
            "fiveintro.dialogueText:  Şu ana kadar hangi yollardan gideceğimizi bulduk. Gerçekten çok iyi gidiyoruz takım.");
    }

    [Fact]
    public void Activity5IntroShowsTheTyreManAtStepFourOnly()
    {
        Play("fouractivity2.kapatbuttonClicked");
        // Four Devam clicks reach step four, where the tyre man shows.
        Shows(Click("fiveintro.DevambuttonClicked", 4), "+ fiveintro.Lastikci");
        // Stepping back to 3 hides him again, and the dialogue shows the placeholder for index 3.
        Shows(Play("fiveintro.GeributtonClicked"), "- fiveintro.Lastikci", "fiveintro.dialogueText: Activity5SceneIntroDialogues[3]");
        Shows(Click("fiveintro.DevambuttonClicked", 6), "- Activity5SceneIntro", "+ Activity5Scene1", "fiveoneactivity.dialogueText: Burası benim garajım...");
    }

    [Fact]
    public void Activity5GarageDoorOpensOnceOiled()
    {
        Click("fiveintro.DevambuttonClicked", 9);
        // Each click here reveals the next control: the friction feedback, the continue button,
        // the oiled door with the second button, and then the open door with the pass button.
        Shows(Play("fiveoneactivity.OnNbuttonClicked"), "+ fiveoneactivity.SurtunmeFeedback");
        Shows(Play("fiveoneactivity.kapatbuttonClicked"), "+ fiveoneactivity.Devambutton");
        Shows(Play("fiveoneactivity.yagidokbuttonClicked"), "+ fiveoneactivity.kapalikapiyagli", "+ fiveoneactivity.OnNbutton2");
        Shows(Play("fiveoneactivity.OnNbutton2Clicked"), "- fiveoneactivity.kapalikapiyagli", "+ fiveoneactivity.acikkapi", "+ fiveoneactivity.gecisbutton");
        Shows(Play("fiveoneactivity.gecisbuttonClicked"), "- Activity5Scene1", "+ Activity5Scene2", "fivetwoactivity.dialogueText:  Burada yerin sürtünmesi 15 N...");
    }

    [Fact]
    public void Activity5BoxQuizLeadsToTheIce()
    {
        Play("fiveoneactivity.gecisbuttonClicked");
        Shows(Click("fivetwoactivity.DevambuttonClicked", 2), "+ fivetwoactivity.box2", "+ fivetwoactivity.OnNbutton", "+ fivetwoactivity.arrow");
        Play("fivetwoactivity.YirmiNbuttonClicked");
        // Four seconds after the 20 N push, the Devam button shows.
        Shows(Play("wait 4"), "+ fivetwoactivity.Devambutton");
        Shows(Play("fivetwoactivity.boxSoru = SABİT KALIR", "fivetwoactivity.onaylabuttonClicked"),
            "+ fivetwoactivity.FeedbackPanelTrue", "fivetwoactivity.FeedbackPanelTrue/title: Tebrikler!", "fivetwoactivity.FeedbackPanelTrue colour: green");
        Shows(Click("fivetwoactivity.DevambuttonClicked", 7), "- Activity5Scene2", "+ Activity5Scene3", "fivethreeactivity.dialogueText:  Burada zemin kar-buzdan...");
    }

    [Fact]
    public void Activity5IceQuizzesLeadToActivity6()
    {
        Click("fivetwoactivity.DevambuttonClicked", 9);
        Play("fivethreeactivity.frenyapbuttonClicked");
        Shows(Play("wait 4"), "+ fivethreeactivity.Devambutton");
        // Three Devam clicks show the chain button and the chain and hide Devam; fitting the chain
        // reverses all three.
        Shows(Click("fivethreeactivity.DevambuttonClicked", 3), "+ fivethreeactivity.zincirtakbutton", "+ fivethreeactivity.zincir", "- fivethreeactivity.Devambutton");
        Shows(Play("fivethreeactivity.zincirtakbuttonClicked"), "- fivethreeactivity.zincirtakbutton", "- fivethreeactivity.zincir", "+ fivethreeactivity.Devambutton");
        Shows(Play("fivethreeactivity.yuzeySoru = PÜRÜZLÜ", "fivethreeactivity.yuzeykontrolClicked"),
            "+ fivethreeactivity.FeedbackPanelTrue", "fivethreeactivity.FeedbackPanelTrue/title: Tebrikler!", "fivethreeactivity.FeedbackPanelTrue colour: green");
        Shows(Play("fivethreeactivity.birinciSoru = ARTIRMAK", "fivethreeactivity.ikinciSoru = PÜRÜZSÜZ", "fivethreeactivity.ucuncuSoru = GEREKTİREN", "fivethreeactivity.kontroletClicked"),
            "+ fivethreeactivity.FeedbackPanelPositive5");
        Shows(Play("fivethreeactivity.kapatbuttonClicked"), "- Activity5Scene3", "+ Activity6Scene1", "sixoneactivity.dialogueText:  Çok teşekkür ederiz yeni lastikler için. Yardımın...");
    }

    [Fact]
    public void Activity6NewTyresRunLeadsToTheTwoCars()
    {
        // Closing the ice scene and starting the run happen in one Play call, so only the
        // eight-second wait is checked.
        Play("fivethreeactivity.kapatbuttonClicked", "sixoneactivity.CalistirbuttonClicked");
        Shows(Play("wait 8"), "+ sixoneactivity.Devambutton");
        Shows(Click("sixoneactivity.DevambuttonClicked", 5), "+ sixoneactivity.car2", "+ sixoneactivity.calistirbutton2");
        Play("sixoneactivity.Calistir2buttonClicked");
        Shows(Play("wait 8"), "+ sixoneactivity.sonucbutton", "sixoneactivity.kronometreText: Geçen Süre: 8.00");
        // The false button opens the red panel, and kapat still leads on to the two cars.
        Shows(Play("sixoneactivity.FalsebuttonClicked"),
            "+ sixoneactivity.FeedbackPanelFalse", "sixoneactivity.FeedbackPanelFalse/title: Karıştırmış olabiliriz!", "sixoneactivity.FeedbackPanelFalse colour: red");
        Shows(Play("sixoneactivity.kapatbuttonClicked"), "- Activity6Scene1", "+ Activity6Scene2", "sixtwoactivity.dialogueText:  Bakalım ikiniz yeterince hızlı gidebilecek misiniz?");
    }

    [Fact]
    public void Activity6TwoCarsQuizLeadsToTheFinale()
    {
        // Both cars start in the same call. After six seconds the first stopwatch shows 6.00 while
        // the second has already stopped at 5.00.
        Play("sixoneactivity.kapatbuttonClicked", "sixtwoactivity.CalistirbuttonClicked", "sixtwoactivity.Calistirbutton2Clicked");
        Shows(Play("wait 6"), "+ sixtwoactivity.sonucbutton", "+ sixtwoactivity.sonuc2button",
            "sixtwoactivity.kronometreText: Geçen Süre: 6.00", "sixtwoactivity.kronometreText2: Geçen Süre: 5.00");
        Shows(Play("sixtwoactivity.birinciSoru = ARTAR", "sixtwoactivity.ikinciSoru = UZAR", "sixtwoactivity.ucuncuSoru = C",
            "sixtwoactivity.dorduncuSoru = B", "sixtwoactivity.besinciSoru = A", "sixtwoactivity.onaylaClicked"), "+ sixtwoactivity.FeedbackPositive");
        Shows(Play("sixtwoactivity.kapatbuttonClicked"), "- Activity6Scene2", "+ Activity6Scene3",
            "sixthreeactivity.dialogueText:  Hangi yolları en hızlı şekilde nasıl gideceğimizi hep beraber öğrendik");
    }

    [Fact]
    public void FinaleShowsTheAwardAtStepFour()
    {
        Shows(Play("sixtwoactivity.kapatbuttonClicked"), "sixthreeactivity.dialogueText:  Hangi yolları...");
        // Three Devam clicks, taken together, must not show the award panel.
        Assert.DoesNotContain("+ sixthreeactivity.odulpanel", Click("sixthreeactivity.DevambuttonClicked", 3));
        Shows(Play("sixthreeactivity.DevambuttonClicked"), "+ sixthreeactivity.odulpanel");
    }

    [Fact]
    public void ExitQuitsTheStandaloneGame()
    {
        // Quit becomes true only through the Application.quitting handler that the Scene
        // constructor adds. The assert therefore checks that the exit click raised that event.
        Play("ExitButton.closeGame");
        Assert.True(scene.Quit);
    }

    [Fact]
    public void ClickSoundPlays()
    {
        // The constructor adds an AudioSource to the audio script's object, so the click sound
        // shows up as the only change.
        Assert.Equal(new[] { "audio plays" }, Play("audio.playClickSound"));
    }

    /// <summary>
    /// Each row gives the red panel that should open, its title, and the lines that answer wrongly.
    /// The params parameter takes all the remaining values. Each row starts on a new Scene and
    /// clicks the quiz scripts directly, without playing the scenes before them.
    /// </summary>
    [Theory]
    [InlineData("oneactivity.FeedbackPanel1False", "Üzgünüm...", "oneactivity.answerInputField = 3", "oneactivity.onaylabuttonClicked")]
    [InlineData("oneactivity.FeedbackPanel2False", "Olmadı ama tekrar deneriz!",
        "oneactivity.birinciSoru = A", "oneactivity.ikinciSoru = B", "oneactivity.ucuncuSoru = C", "oneactivity.kontroletClicked")]
    [InlineData("oneactivity.FeedbackPanel3False", "Üzgünüm...", "oneactivity.dorduncuSoru = azalır", "oneactivity.kontrolet2Clicked")]
    [InlineData("twoactivity2.FeedbackPanelFalse", "Hadi bir ipucu!",
        "twoactivity2.birinciSoru = SU", "twoactivity2.ikinciSoru = KISA", "twoactivity2.ucuncuSoru = AZ", "twoactivity2.kontroletClicked")]
    [InlineData("threeactivity.FeedbackPanelFalse", "Bir hata yaptık gibi!", "threeactivity.ruzgarSoru = SAĞ", "threeactivity.ruzgarkontrolClicked")]
    [InlineData("threeactivity.FeedbackPanelFalse", "Hadi bir ipucu!",
        "threeactivity.birinciSoru = HAVA", "threeactivity.ikinciSoru = KUVVET", "threeactivity.ucuncuSoru = AZALDI", "threeactivity.kontroletClicked")]
    [InlineData("fouractivity2.FeedbackPanelFalse", "Bir yerde takıldık!",
        "fouractivity2.birinciSoru = PÜRÜZSÜZ", "fouractivity2.ikinciSoru = ÇOK", "fouractivity2.ucuncuSoru = TAŞ YOLDUR", "fouractivity2.kontroletClicked")]
    [InlineData("fivetwoactivity.FeedbackPanelFalse", "Bir hata yaptık gibi!", "fivetwoactivity.boxSoru = ARTAR", "fivetwoactivity.onaylabuttonClicked")]
    [InlineData("fivethreeactivity.FeedbackPanelFalse", "Tekrar düşünelim", "fivethreeactivity.yuzeySoru = PÜRÜZSÜZ", "fivethreeactivity.yuzeykontrolClicked")]
    [InlineData("fivethreeactivity.FeedbackPanelFalse5", "Hadi bir ipucu!",
        "fivethreeactivity.birinciSoru = ARTIRMAK", "fivethreeactivity.ikinciSoru = PÜRÜZSÜZ", "fivethreeactivity.ucuncuSoru = GEREKTİRMEYEN", "fivethreeactivity.kontroletClicked")]
    [InlineData("sixtwoactivity.FeedbackPanelFalse", "Bir hata yaptık sanırım", "sixtwoactivity.birinciSoru = ARTAR", "sixtwoactivity.ikinciSoru = UZAR",
        "sixtwoactivity.ucuncuSoru = C", "sixtwoactivity.dorduncuSoru = B", "sixtwoactivity.besinciSoru = C", "sixtwoactivity.onaylaClicked")]
    public void WrongAnswersOpenTheirRedFeedback(string panel, string title, params string[] lines)
    {
        // Every wrong answer must show its panel, set its title and colour it red.
        Shows(Play(lines), "+ " + panel, panel + "/title: " + title, panel + " colour: red");
    }
}
