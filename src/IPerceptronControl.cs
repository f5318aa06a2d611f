namespace MachineLearningDemo
{
    /// <summary>
    /// What a host calls to drive a perceptron chart: load the points, step through them one at a
    /// time, animate a whole run and draw the separating line.
    /// </summary>
    public interface IPerceptronControl
    {
        void LoadPoints(int size);
        void NextPoint();
        void UpdateSeparator();
        void Animate();
        void ShowSeparator();
    }
}
