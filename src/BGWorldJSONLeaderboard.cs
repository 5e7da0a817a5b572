/// <summary>
/// Serializable data shapes for leaderboard JSON: name and score entries, gathered in arrays or a
/// list.
/// </summary>
[System.Serializable]
public class GetLeaderboard
{
    public Scores[] user_pos;

    public Scores[] all_scores;
}

[System.Serializable]
public class ListLeaderboard
{
    public System.Collections.Generic.List<Scores> allScores;
}

[System.Serializable]
public class Scores
{
    public string name;

    public int score;
}
