/*
 * Assembles, checks and stores a user's profile: the user plus up to four contact entries. GetBy
 * wraps the user through the creator and fills the phone and email slots from the contact service.
 * IsValid delegates to the user and contact services. Save writes the user and all contacts inside
 * one transactional unit of work, so a single Save commits them together.
 */
using System;
using System.Linq;
using Portal.Logic.Creators;
using Portal.Model;
using Portal.Repository;

namespace Portal.Logic.Services
{
    public class UserInfoService : IUserInfoService
    {
        private readonly IContactInfoService _contactInfoService;
        private readonly IUserInfoCreator _creator;
        private readonly IPortalUnitOfWorkProvider _unitOfWorks;
        private readonly IUserService _userService;

        public UserInfoService(IPortalUnitOfWorkProvider unitOfWorks, IUserService userService,
            IContactInfoService contactInfoService, IUserInfoCreator creator)
        {
            if (contactInfoService == null)
            {
                throw new ArgumentNullException("contactInfoService");
            }
            if (unitOfWorks == null)
            {
                throw new ArgumentNullException("unitOfWorks");
            }
            if (userService == null)
            {
                throw new ArgumentNullException("userService");
            }
            if (creator == null)
            {
                throw new ArgumentNullException("creator");
            }
            _unitOfWorks = unitOfWorks;
            _userService = userService;
            _creator = creator;
            _contactInfoService = contactInfoService;
        }

        public IUserInfo GetBy(IUser user)
        {
            if (user == null)
                return null;
            var userInfo = _creator.From(user);
            if (userInfo == null)
                return null;
            // Contacts are looked up by Login rather than Id, so a user known only by its login
            // still gets its entries.
            var informations = _contactInfoService.GetUserContactInfosBy(user.Login);
            if (informations != null)
            {
                // Primary means the first default entry of a type, and secondary means the first
                // non-default one. Other entries of the same type are dropped. For example, two
                // non-default phones leave PrimaryPhone null and keep only the first phone as
                // SecondaryPhone.
                userInfo.PrimaryPhone =
                    informations.Where(x => x.Type == ContactInfoType.Phone && x.IsDefault).FirstOrDefault();
                userInfo.SecondaryPhone =
                    informations.Where(x => x.Type == ContactInfoType.Phone && !x.IsDefault).FirstOrDefault();
                userInfo.PrimaryEmail =
                    informations.Where(x => x.Type == ContactInfoType.Email && x.IsDefault).FirstOrDefault();
                userInfo.SecondaryEmail =
                    informations.Where(x => x.Type == ContactInfoType.Email && !x.IsDefault).FirstOrDefault();
            }
            return userInfo;
        }

        public bool IsValid(IUserInfo userInfo)
        {
            if (userInfo == null)
                return false;
            // Only the user and the two primary entries are checked here. The secondary entries
            // are validated later, when Save passes them to AddOrUpdate.
            if (!_userService.IsValid(userInfo.User))
                return false;
            if (!_contactInfoService.IsValid(userInfo.PrimaryEmail))
                return false;
            if (!_contactInfoService.IsValid(userInfo.PrimaryPhone))
                return false;
            return true;
        }

        public void Save(IUserInfo userInfo)
        {
            if (userInfo == null)
                return;
            using (IPortalUnitOfWork unitOfWork = _unitOfWorks.GetTransactional())
            {
                IUser user = _userService.AddOrUpdate(unitOfWork.UserRepository, userInfo.User);
                // All existing entries are removed before the four slots are written back, so a
                // slot left null ends up deleted, because AddOrUpdate skips nulls. The user
                // returned by the save above is the one passed on, not userInfo.User.
                _contactInfoService.DeleteAllBy(unitOfWork.ContactInfoRepository, user);
                _contactInfoService.AddOrUpdate(unitOfWork.ContactInfoRepository, user, userInfo.PrimaryPhone);
                _contactInfoService.AddOrUpdate(unitOfWork.ContactInfoRepository, user, userInfo.SecondaryPhone);
                _contactInfoService.AddOrUpdate(unitOfWork.ContactInfoRepository, user, userInfo.PrimaryEmail);
                _contactInfoService.AddOrUpdate(unitOfWork.ContactInfoRepository, user, userInfo.SecondaryEmail);
                unitOfWork.Save();
            }
        }
    }
}
