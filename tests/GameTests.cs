/*
 * Runs the program's entry point under a chosen UI culture and arguments, capturing its console
 * output. The tests check sound counts and round end for each arrival, the menu language for each
 * culture, and that an enemy keeps its speed.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Run(string culture, params string[] args)
    {
        CultureInfo.CurrentUICulture = new(culture);
        // timeScale is static, so it is reset to 1 here; otherwise a round lost in an earlier run
        // would skip every arrival.
        Time.timeScale = 1;
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        typeof(main_script).Assembly.EntryPoint.Invoke(null, [args]);
        return output.ToString();
    }

    [Theory]
    [InlineData("on", "enemy:2", "1 sounds, round over")]
    [InlineData("off", "enemy:2", "0 sounds, round over")]
    [InlineData("on", "wall:2", "0 sounds, round on")]
    public void An_enemy_at_the_cat_ends_the_round(string sound, string arrival, string expected) =>
        Assert.Contains(expected, Run("en-US", sound, arrival));

    [Theory]
    [InlineData("es-ES", "jugar | Toca y arrastra")]
    [InlineData("en-US", "text 0 |")]
    public void Texts_turn_Spanish_on_a_Spanish_system(string culture, string expected) =>
        Assert.StartsWith(expected, Run(culture));

    [Fact]
    public void An_enemy_holds_the_speed_it_drew()
    {
        var enemy = new GameObject();
        var body = enemy.AddComponent<Rigidbody2D>();
        var script = enemy.AddComponent<dar_velocidad>();
        script.velocidad_asign = 2;
        enemy.SendMessage("OnEnable");
        enemy.SendMessage("OnEnable");
        var speed = body.velocity.Length();
        Assert.Equal(2, script.velocidad_asign);
        Assert.InRange(speed, .2f, 2);
        // Reversing and tripling the velocity triples its length, and FixedUpdate must bring it
        // back to the speed drawn, to 4 decimals.
        body.velocity *= -3;
        enemy.SendMessage("FixedUpdate");
        Assert.Equal(speed, body.velocity.Length(), 4);
    }
}
