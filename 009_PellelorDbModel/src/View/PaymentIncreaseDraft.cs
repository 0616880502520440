/*
 * Adds no members to PaymentDraft; it is a separate type with the same members.
 */
using Pellelor.Interface;

namespace Pellelor.Db.Model.View
{
  public  class PaymentIncreaseDraft:PaymentDraft
    {
    }
}
