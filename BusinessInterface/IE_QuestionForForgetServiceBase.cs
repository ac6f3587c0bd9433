/*
 * Declares the operations for E_QuestionForForgetEntity records: two lookup forms, two removal
 * forms, insert, update and a filtered collection query.
 */
namespace BelriFen.Obrenix.BusinessInterface
{
    using System;
    using System.Collections.Generic;
    using BelriFen.Obrenix.BusinessEntity;

    public interface IE_QuestionForForgetServiceBase
    {
        E_QuestionForForgetEntity GetE_QuestionForForgetEntityByID(string entityID);
        /// <summary>
        /// This overload takes a full entity rather than an ID string, and returns an entity of the
        /// same type.
        /// </summary>
        E_QuestionForForgetEntity GetE_QuestionForForgetEntity(E_QuestionForForgetEntity item);
        void RemoveE_QuestionForForgetEntityByID(string entityID);
        void RemoveE_QuestionForForgetEntity(E_QuestionForForgetEntity item);
        E_QuestionForForgetEntity InsertE_QuestionForForgetEntity(E_QuestionForForgetEntity item);
        void UpdateE_QuestionForForgetEntity(E_QuestionForForgetEntity item);
        List<E_QuestionForForgetEntity> GetE_QuestionForForgetCollection(Dictionary<string, object> args);
    }
}
