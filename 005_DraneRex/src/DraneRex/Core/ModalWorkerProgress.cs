namespace DraneRex.Core
{
    /// <summary>
    /// Ход выполнения модального задания: текст операции и положение индикатора
    /// </summary>
    public class ModalWorkerProgress
    {
        public string Operation { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public int CurValue { get; set; }

        public ModalWorkerProgress(string operation)
        {
            Operation = operation;
        }
    }
}
