/*
 * Internal enum of three hash kinds, implicitly numbered 0, 1 and 2.
 */
namespace School.Libs.Updater
{
    enum HashType{
        MD5,
        SHA1,
        SHA512
    }
}
