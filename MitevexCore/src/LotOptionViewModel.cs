/*
 * Settable data holder implementing the question-option interface: id, question id, description,
 * nullable score and order.
 */
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
    public class LotOptionViewModel : IFieldReportQuestionOptionViewModel
    {
        public int Id { get; set; }
        public int QuestionId { get; set; }
        public string Description { get; set; }
        public decimal? Score { get; set; }
        public int Order { get; set; }
    }
}
