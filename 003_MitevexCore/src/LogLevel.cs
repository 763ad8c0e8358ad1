namespace Mitevex.Core
{}
