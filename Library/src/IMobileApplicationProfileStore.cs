/*
 * Contract for getting, saving and deleting one stored mobile application profile.
 */
namespace Library
{
    public interface IMobileApplicationProfileStore
    {

        IMobileApplicationProfile Get();

        void Save(IMobileApplicationProfile profile);

        void Delete();

    }
  
}
