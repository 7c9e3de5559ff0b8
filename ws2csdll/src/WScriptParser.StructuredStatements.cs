    /*
     * Turns loops, conditionals, case statements, with blocks and constant, type and variable
     * declarations into abstract syntax trees. Each rule method builds its subtree in a local
     * ASTPair and leaves the result in the shared returnAST field, which the calling rule reads
     * right after the call. Nodes are attached only while inputState.guessing is 0, so the same
     * methods also serve as silent trial parses inside syntactic predicates that mark the input,
     * try a match, then rewind. Case statements collect their labels through the shared fields
     * caseConstants, caseRanges, constListCases and constRangeCases, which caseListElements1 saves
     * and restores on utilStack so that nested case statements keep their own data. typeDefinition
     * sets CurrentClassName and CurrentClassNameAST for the duration of a class body.
     */
    using System;
    using System.Collections;
    using Console = System.Console;
    using antlr;
    using Hashtable = System.Collections.Hashtable;

    /// <summary>
    /// Parser for WScript language.
    /// </summary>
    public partial class WScriptParser : antlr.LLkParser {
    /// <summary>
    /// Picks the loop form from the first token alone and returns the sub-rule's tree as is. Adding
    /// it as the only child of an empty ASTPair just makes it the root. Any other first token
    /// raises NoViableAltException.
    /// </summary>
    public void repetetiveStatement() //throws RecognitionException, TokenStreamException
    {
        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST repetetiveStatement_AST = null;

        switch ( LA(1) )
        {
        case WHILE:
        {
            whileStatement();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            repetetiveStatement_AST = currentAST.root;
            break;
        }
        case REPEAT:
        {
            repeatStatement();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            repetetiveStatement_AST = currentAST.root;
            break;
        }
        case FOR:
        {
            forStatement();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            repetetiveStatement_AST = currentAST.root;
            break;
        }
        default:
        {
            throw new antlr.NoViableAltException(LT(1), getFilename());
        }
        }
        returnAST = repetetiveStatement_AST;
    }

    /// <summary>
    /// Builds a tree with the WITH token as root and the record variables as its children, followed
    /// by the body statement. For "with a, b do S" the result is WITH(a b S). recordVariableList
    /// returns a flat sibling list, and addASTChild appends the whole list. DO is matched but left
    /// out of the tree.
    /// </summary>
    public void withStatement() //throws RecognitionException, TokenStreamException
    {
        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST withStatement_AST = null;
        antlr.collections.AST tmp40_AST = null;
        tmp40_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp40_AST);
        match(WITH);
        recordVariableList();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(DO);
        statement();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        withStatement_AST = currentAST.root;
        returnAST = withStatement_AST;
    }

    /// <summary>
    /// Produces IF(condition then-statement [else-statement]), with THEN and ELSE matched but not
    /// kept as nodes.
    /// </summary>
    public void ifStatement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST ifStatement_AST = null;
        antlr.collections.AST tmp41_AST = null;
        tmp41_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp41_AST);
        match(IF);
        expression();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(THEN);
        statement();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        {
            // An ELSE is consumed here whenever the token after it can start the else branch. A
            // trailing else therefore binds to the nearest open if. The empty branch is taken only
            // when the two lookahead tokens fit what may follow an if statement, and anything else
            // is a syntax error.
            if ((LA(1)==ELSE) && (tokenSet_15_.member(LA(2)))) {
                match(ELSE);
                statement();
                if (0 == inputState.guessing)
                {
                    astFactory.addASTChild(currentAST, returnAST);
                }
            }
            else if ((tokenSet_16_.member(LA(1))) && (tokenSet_17_.member(LA(2)))) {
            }
            else
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }

        }
        ifStatement_AST = currentAST.root;
        returnAST = ifStatement_AST;
    }

    /// <summary>
    /// The CASE token becomes the root, and its children are the selector expression, then the
    /// labelled arms from caseListElements, then any default statements. OF and END are matched but
    /// not kept.
    /// </summary>
    public void caseStatement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST caseStatement_AST = null;
        antlr.Token  c = null;
        antlr.collections.AST c_AST = null;
        antlr.collections.AST e_AST = null;
        antlr.collections.AST elements_AST = null;
        antlr.collections.AST default_elements_AST = null;

        c = LT(1);
        c_AST = astFactory.create(c);
        astFactory.makeASTRoot(currentAST, c_AST);
        match(CASE);
        expression();
        if (0 == inputState.guessing)
        {
            e_AST = returnAST;
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(OF);
        caseListElements();
        if (0 == inputState.guessing)
        {
            elements_AST = returnAST;
            astFactory.addASTChild(currentAST, returnAST);
        }
        if ( 0==inputState.guessing )
        {
            antlr.collections.AST __t38 = elements_AST;
            int _cnt38=0;
            while ( __t38 != null )
            {
                _cnt38++;
                __t38 = __t38.getNextSibling();
            }
        }
        {    // ( ... )*
            // Calls defaultElements once for each leading SEMI or ELSE, so trailing semicolons and
            // an else part are consumed before END is required. A lone semicolon contributes no
            // node.
            for (;;)
            {
                if ((LA(1)==SEMI||LA(1)==ELSE))
                {
                    defaultElements();
                    if( 0==inputState.guessing )
                    {
                        default_elements_AST = returnAST;
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else
                {
                    goto _loop_6;
                }
                            
            }
            _loop_6:;
        }    // ( ... )*
        match(END);
        caseStatement_AST = currentAST.root;
        returnAST = caseStatement_AST;
    }

    /// <summary>
    /// Wraps caseListElements1. Its result, a sibling list of ":" arm nodes, is passed on unchanged
    /// as this rule's root with siblings.
    /// </summary>
    public void caseListElements() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST caseListElements_AST = null;
        antlr.collections.AST el_AST = null;

        caseListElements1();
        if (0 == inputState.guessing)
        {
            el_AST = returnAST;
            astFactory.addASTChild(currentAST, returnAST);
        }
        if ( 0==inputState.guessing )
        {
            antlr.collections.AST __t35 = el_AST;
            int _cnt35=0;
            while ( __t35 != null )
            {
                _cnt35++;
                __t35 = __t35.getNextSibling();
            }
        }
        caseListElements_AST = currentAST.root;
        returnAST = caseListElements_AST;
    }

    /// <summary>
    /// Recognises three endings after the case arms: "else statements", "; else statements", or a
    /// lone ";" that is followed by a token in tokenSet_18. Only the statements reach the tree. The
    /// ELSE and SEMI tokens are dropped, and the lone-semicolon form returns null.
    /// </summary>
    public void defaultElements() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST defaultElements_AST = null;

        // Syntactic predicate: mark() saves the input position and guessing++ turns off tree
        // building. A trial match that throws RecognitionException marks the alternative as
        // failed. rewind and guessing-- then restore the input and the mode, so the real parse
        // below starts from the same token.
        bool synPredMatched30 = false;
        if ((LA(1)==ELSE)) {
            int _m30 = mark();
            synPredMatched30 = true;
            inputState.guessing++;
            try {
                {
                    match(ELSE);
                }
            }
            catch (antlr.RecognitionException pe) {
                synPredMatched30 = false;
            }
            rewind(_m30);
            inputState.guessing--;
        }
        if ( synPredMatched30 ) {
            match(ELSE);
            statements();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            defaultElements_AST = currentAST.root;
        }
        else {
            bool synPredMatched32 = false;
            // Needs two tokens of lookahead so that "; else" is told apart from a semicolon that
            // only separates or ends the arms.
            if (((LA(1)==SEMI) && (LA(2)==ELSE))) {
                int _m32 = mark();
                synPredMatched32 = true;
                inputState.guessing++;
                try {
                    {
                        match(SEMI);
                        match(ELSE);
                    }
                }
                catch (antlr.RecognitionException pe) {
                    synPredMatched32 = false;
                }
                rewind(_m32);
            inputState.guessing --;
            }
            if ( synPredMatched32 ) {
                match(SEMI);
                match(ELSE);
                statements();
                if (0 == inputState.guessing)
                {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                defaultElements_AST = currentAST.root;
            }
            else if ((LA(1)==SEMI) && (tokenSet_18_.member(LA(2)))) {
                // A semicolon that neither introduces an else nor starts another arm is consumed
                // here with no tree. This lets a case list end with ";" before END.
                match(SEMI);
                defaultElements_AST = currentAST.root;
            }
            else
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }
        }
        returnAST = defaultElements_AST;
    }

    /// <summary>
    /// Parses the semicolon-separated arms of a case statement and returns them regrouped. All arms
    /// with single-value labels come first, as CONSTLIST nodes in source order, followed by all
    /// arms with range labels, as CONSTLISTRANGE nodes. caseListElement returns null and delivers
    /// its output only through constListCases and constRangeCases. This method therefore clears
    /// those fields first and reads them back at the end.
    /// </summary>
    public void caseListElements1() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST caseListElements1_AST = null;
        antlr.collections.AST e_AST = null;
        antlr.collections.AST el_AST = null;

        // Saves the four case-label fields of any enclosing case statement before clearing them. A
        // case statement nested inside an arm's statement runs this method again and would
        // otherwise overwrite the outer lists. The pushes happen only outside guessing, so the
        // matching pops below must be guarded the same way.
        if ( 0==inputState.guessing )
        {
            utilStack.Push(constListCases);
            constListCases=null;
	    utilStack.Push(constRangeCases);
            constRangeCases=null;
            utilStack.Push(caseConstants);
            utilStack.Push(caseRanges);
            caseConstants = null;
            caseRanges = null;
        }
        caseListElement();
        if (0 == inputState.guessing)
        {
            e_AST = returnAST;
            astFactory.addASTChild(currentAST, returnAST);
        }
        {    // ( ... )*
            for (;;)
            {
                // Continues only if the token after the semicolon can start a constant. A
                // semicolon followed by anything else is left for caseStatement's defaultElements
                // loop.
                if ((LA(1)==SEMI) && (tokenSet_9_.member(LA(2)))) {
                    match(SEMI);
                    caseListElement();
                    if (0 == inputState.guessing)
                    {
                        el_AST = returnAST;
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else
                {
                    goto _loop_34;
                }
                            
            }
            _loop_34:;
        }    // ( ... )*
        if ( 0==inputState.guessing )
        {
            caseListElements1_AST = currentAST.root;
            {
                // The tree is rebuilt from the collected lists rather than from currentAST. The
                // elements themselves returned null, so currentAST.root is still null here. At
                // least one list is non-null, because every arm calls constList at least once, and
                // constList records into one of the label lists.
                if (constListCases!=null)
                {
                    caseListElements1_AST = astFactory.dupList(constListCases);
		    antlr.collections.AST __t39 = constListCases;
		    int _cnt39=0;
		    while ( __t39 != null ) {
		    _cnt39++;
			__t39 = __t39.getNextSibling();
		    }
		    __t39 = caseListElements1_AST;
		    
		    _cnt39=0;
		    while ( __t39 != null ) {
		    	_cnt39++;
			__t39 = __t39.getNextSibling();
		    }
                }
                if (constRangeCases!=null)
                {
                    // Ranges are appended after the constant arms by walking to the last sibling
                    // of the copied list. For "1: A; 2..3: B; 4: C" the result order is 1:A, 4:C,
                    // then 2..3:B.
                    if (constListCases==null)
                        caseListElements1_AST = astFactory.dupList(constRangeCases);
                    else {
                        antlr.collections.AST last = caseListElements1_AST;
                        while (last.getNextSibling() != null) last = last.getNextSibling();
                        last.setNextSibling(astFactory.dupList(constRangeCases));
                    }
                    
		    antlr.collections.AST __t39 = constRangeCases;
		    int _cnt39=0;
		    while ( __t39 != null ) {
		    _cnt39++;
			
			__t39 = __t39.getNextSibling();
		    }
		    __t39 = caseListElements1_AST;
		    
		    _cnt39=0;
		    while ( __t39 != null ) {
		    	_cnt39++;
			__t39 = __t39.getNextSibling();
		    }
                }
		{
		antlr.collections.AST __t39 = caseListElements1_AST;
		int _cnt39=0;
		while ( __t39 != null )
		{
		    _cnt39++;
		    __t39 = __t39.getNextSibling();
		}
		}

                // Installs the rebuilt list as this rule's result. The child pointer is moved to
                // the last sibling, as addASTChild would leave it.
                currentAST.root = caseListElements1_AST;
                currentAST.child = caseListElements1_AST!=null &&null != caseListElements1_AST.getFirstChild() ?
                    caseListElements1_AST.getFirstChild() : caseListElements1_AST;
                currentAST.advanceChildToEnd();
            }
	}
        // Pops run in reverse push order: caseRanges, caseConstants, constRangeCases, then
        // constListCases. This gives the enclosing case statement its own lists back.
        if ( 0==inputState.guessing )
        {
            caseRanges = (System.Collections.ArrayList)utilStack.Pop();
            caseConstants = (System.Collections.ArrayList)utilStack.Pop();
	    constRangeCases=(antlr.collections.AST)utilStack.Pop();
            constListCases=(antlr.collections.AST)utilStack.Pop();
        }
        caseListElements1_AST = currentAST.root;
        returnAST = caseListElements1_AST;
    }

    /// <summary>
    /// Parses one arm, "label, label, ...: statement", and returns null. Its output is one or two
    /// ":" nodes appended to constListCases and/or constRangeCases. caseConstants and caseRanges
    /// are replaced with new empty lists on every call, so each arm collects only its own labels,
    /// which constList fills in.
    /// </summary>
    public void caseListElement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST caseListElement_AST = null;
        antlr.collections.AST cl_AST = null;
        antlr.collections.AST cr_AST = null;
        antlr.collections.AST st_AST = null;

        // Initializing constant lists
        caseConstants = new System.Collections.ArrayList();
        caseRanges = new System.Collections.ArrayList();

        // The label subtrees returned here are not attached to currentAST. They reach the tree
        // only through the lists that constList fills.
        constList();
        if (0 == inputState.guessing)
        {
            cl_AST = returnAST;
        }
        {    // ( ... )*
            for (;;)
            {
                // Each comma-separated label is parsed the same way. The COMMA node created below
                // is never attached, so commas leave no trace in the tree.
                if ((LA(1)==COMMA)) {
                    {
                        antlr.collections.AST tmp43_AST = null;
                        tmp43_AST = astFactory.create(LT(1));
                        match(COMMA);
                        constList();
                        if (0 == inputState.guessing)
                        {
                            cr_AST = returnAST;
                        }
                    }
                }
                else
                {
                    goto _loop_41;
                }
                            
            }
            _loop_41:;
        }    // ( ... )*
        antlr.collections.AST tmp44_AST = null;
        tmp44_AST = astFactory.create(LT(1));
        // The colon token is kept in tmp44_AST because copies of it become the root of each arm
        // node built below.
        match(COLON);
        statement();
        if (0 == inputState.guessing)
        {
            st_AST = returnAST;
        }
        // An arm that mixes single values and ranges, such as "1, 3..5: S", becomes two nodes, one
        // in each list. Each node gets its own dupList copy of S, so the two trees share no nodes.
        if ( 0==inputState.guessing )
        {
            // Processing CONSTLIST

            if (caseConstants != null && caseConstants.Count>0)
                {
                    // Shape for "1, 2: S": ":"(constlist(1 2) S). The CONSTLIST node is the first
                    // child, so the constants are added under it after creation, and the statement
                    // copy stays its next sibling.
                    antlr.collections.AST node = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(tmp44_AST)).add(astFactory.create(CONSTLIST,"constlist")).add(astFactory.dupList(st_AST)));
                    antlr.collections.AST listNode = node.getFirstChild();
                    System.Collections.IEnumerator enumerator = caseConstants.GetEnumerator();
                    while (enumerator.MoveNext())
                        {
                            listNode.addChild((antlr.collections.AST)enumerator.Current);
                        }
                    // The new arm goes after the last node already in constListCases, which keeps
                    // the arms in source order.
                    if (constListCases==null)
                        constListCases=node;
                    else
                        {
                            antlr.collections.AST prevSibling;
                            for (prevSibling=constListCases; prevSibling!=null && prevSibling.getNextSibling()!=null; prevSibling = prevSibling.getNextSibling());
                            prevSibling.setNextSibling(node);
                        }
                }

            // Processing CONSTLISTRANGE
            if (caseRanges != null && caseRanges.Count>0)
                {
                    // Same shape for ranges: "3..5, 7..9: S" gives ":"(constlistrange(..(3 5) ..(7
                    // 9)) S).
                    antlr.collections.AST node = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(tmp44_AST)).add(astFactory.create(CONSTLISTRANGE,"constlistrange")).add(astFactory.dupList(st_AST)));
                    antlr.collections.AST listNode = node.getFirstChild();
                    System.Collections.IEnumerator enumerator = caseRanges.GetEnumerator();
                    while (enumerator.MoveNext())
                        {
                            listNode.addChild((antlr.collections.AST)enumerator.Current);
                        }
                    if (constRangeCases==null)
                        constRangeCases=node;
                    else
                        {
                            antlr.collections.AST prevSibling;
                            for (prevSibling=constRangeCases; prevSibling!=null && prevSibling.getNextSibling()!=null; prevSibling = prevSibling.getNextSibling());
                            prevSibling.setNextSibling(node);
                        }
                }


        }
        caseListElement_AST = currentAST.root;
        returnAST = caseListElement_AST;
    }

    /// <summary>
    /// Parses one case label, either a range "low..high" or a single constant. It returns the
    /// label's subtree and also records it in caseRanges or caseConstants for caseListElement,
    /// which must have created those lists first.
    /// </summary>
    public void constList() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST constList_AST = null;
        antlr.collections.AST el_AST = null;
        antlr.Token  r = null;
        antlr.collections.AST r_AST = null;
        antlr.collections.AST er_AST = null;
        antlr.collections.AST e_AST = null;

        // A trial parse of "constant .." decides between the two forms. The same constant() call
        // can match both forms, so the token after it is what tells them apart.
        bool synPredMatched44 = false;
        if (((tokenSet_9_.member(LA(1))) && (tokenSet_19_.member(LA(2))))) {
            int _m44 = mark();
            synPredMatched44 = true;
            inputState.guessing++;
            try {
                {
                    constant();
                    match(DOTDOT);
                }
            }
            catch (antlr.RecognitionException pe) {
                synPredMatched44 = false;
            }
            rewind(_m44);
            inputState.guessing--;
        }
        if ( synPredMatched44 ) {
            constant();
            if (0 == inputState.guessing)
            {
                el_AST = returnAST;
            }
            r = LT(1);
            r_AST = astFactory.create(r);
            match(DOTDOT);
            constant();
            if (0 == inputState.guessing)
            {
                er_AST = returnAST;
            }
            if ( 0==inputState.guessing )
            {
                constList_AST = currentAST.root;
                // Range tree: the DOTDOT token is the root over the two bounds, so "3..5" becomes
                // ..(3 5).
                constList_AST = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(r_AST).add(el_AST).add(er_AST));

                caseRanges.Add(constList_AST);

                currentAST.root = constList_AST;
                currentAST.child = constList_AST!=null &&null != constList_AST.getFirstChild() ?
                    constList_AST.getFirstChild() : constList_AST;
                currentAST.advanceChildToEnd();
            }
        }
        else if ((tokenSet_9_.member(LA(1))) && (tokenSet_20_.member(LA(2)))) {
            constant();
            if (0 == inputState.guessing)
            {
                e_AST = returnAST;
            }
            if ( 0==inputState.guessing )
            {
                constList_AST = currentAST.root;
                // A single constant is passed through as its own subtree and recorded in
                // caseConstants.
                constList_AST = e_AST;

                caseConstants.Add(constList_AST);

                currentAST.root = constList_AST;
                currentAST.child = constList_AST!=null &&null != constList_AST.getFirstChild() ?
                    constList_AST.getFirstChild() : constList_AST;
                currentAST.advanceChildToEnd();
            }
        }
        else
        {
            throw new antlr.NoViableAltException(LT(1), getFilename());
        }

        returnAST = constList_AST;
    }

    /// <summary>
    /// Chooses among number, signed number, identifier, signed identifier, string, CHR(...) and
    /// POUND forms using two tokens of lookahead. It falls back to a full expression when the first
    /// token can start a constant but none of the earlier second-token tests fit. The alternatives
    /// are tried in order, so the first matching one wins.
    /// </summary>
    public void constant() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST constant_AST = null;
        antlr.collections.AST un_AST = null;
        antlr.collections.AST s_AST_in = null;
        antlr.collections.AST s_AST = null;
        antlr.collections.AST i_AST = null;

        // A bare number is taken only when the following token is in tokenSet_21. Otherwise the
        // number is left to the expression alternative at the end.
        if ((LA(1)==NUM_INT||LA(1)==NUM_REAL) && (tokenSet_21_.member(LA(2)))) {
            unsignedNumber();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else if ((LA(1)==PLUS||LA(1)==MINUS) && (LA(2)==NUM_INT||LA(2)==NUM_REAL)) {
            sign();
            if (0 == inputState.guessing)
            {
                s_AST_in = returnAST;
            }
            unsignedNumber();
            if (0 == inputState.guessing)
            {
                un_AST = returnAST;
            }
            if ( 0==inputState.guessing )
            {
                constant_AST = currentAST.root;
                // A sign followed by a number becomes a tree with the sign as root, so "-5" gives
                // MINUS(5).
                constant_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(s_AST_in).add(un_AST));
                currentAST.root = constant_AST;
                currentAST.child = constant_AST!=null &&null != constant_AST.getFirstChild() ?
                    constant_AST.getFirstChild() : constant_AST;
                currentAST.advanceChildToEnd();
            }
        }
        else if ((LA(1)==IDENT||LA(1)==POUND) && (tokenSet_22_.member(LA(2)))) {
            // An identifier, or a POUND followed by a token in tokenSet_22, is checked before the
            // POUND form handled by wsConstant. That later form is reached only when tokenSet_22
            // rejects the second token.
            identifier();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else if ((LA(1)==PLUS||LA(1)==MINUS) && (LA(2)==IDENT||LA(2)==POUND)) {
            sign();
            if (0 == inputState.guessing)
            {
                s_AST = returnAST;
            }
            identifier();
            if (0 == inputState.guessing)
            {
                i_AST = returnAST;
            }
            if ( 0==inputState.guessing )
            {
                constant_AST = currentAST.root;
                // Signed identifiers follow the same shape as signed numbers: "-N" becomes
                // MINUS(N).
                constant_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(s_AST).add(i_AST));
                currentAST.root = constant_AST;
                currentAST.child = constant_AST!=null &&null != constant_AST.getFirstChild() ?
                    constant_AST.getFirstChild() : constant_AST;
                currentAST.advanceChildToEnd();
            }
        }
        else if ((LA(1)==STRING_LITERAL) && (tokenSet_21_.member(LA(2)))) {
            string_lit();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else if ((LA(1)==CHR) && (LA(2)==LPAREN)) {
            constantChr();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else if ((LA(1)==POUND) && (tokenSet_23_.member(LA(2)))) {
            // A POUND followed by a token in tokenSet_23 that the identifier branch above did not
            // take is handed to wsConstant.
            wsConstant();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else if ((tokenSet_9_.member(LA(1))) && (tokenSet_24_.member(LA(2)))) {
            // Last resort for any token in tokenSet_9 whose second token fits tokenSet_24. This
            // allows an arbitrary expression where a constant is expected.
            expression();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constant_AST = currentAST.root;
        }
        else
        {
            throw new antlr.NoViableAltException(LT(1), getFilename());
        }

        returnAST = constant_AST;
    }

    /// <summary>
    /// Builds WHILE(condition body) and drops the DO token.
    /// </summary>
    public void whileStatement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST whileStatement_AST = null;
        antlr.collections.AST tmp67_AST = null;
        tmp67_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp67_AST);
        match(WHILE);
        expression();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(DO);
        statement();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        whileStatement_AST = currentAST.root;
        returnAST = whileStatement_AST;
    }

    /// <summary>
    /// Builds REPEAT(statements condition). The body statements come before the condition, as in
    /// the source, and the UNTIL token is dropped.
    /// </summary>
    public void repeatStatement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST repeatStatement_AST = null;
        antlr.collections.AST tmp71_AST = null;
        tmp71_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp71_AST);
        match(REPEAT);
        statements();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(UNTIL);
        expression();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        repeatStatement_AST = currentAST.root;
        returnAST = repeatStatement_AST;
    }

    /// <summary>
    /// Builds FOR(variable range body). The ASSIGN and DO tokens are dropped, and the range comes
    /// from forList.
    /// </summary>
    public void forStatement() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST forStatement_AST = null;
        antlr.collections.AST tmp75_AST = null;
        tmp75_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp75_AST);
        match(FOR);
        variable();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(ASSIGN);
        forList();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        match(DO);
        statement();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        forStatement_AST = currentAST.root;
        returnAST = forStatement_AST;
    }

    /// <summary>
    /// Makes the direction token the root over both bounds. After initialValue is added as a child,
    /// makeASTRoot puts TO or DOWNTO above it, and finalValue is then added as the second child. A
    /// loop "from 1 to 10" yields TO(1 10), and "from 10 downto 1" yields DOWNTO(10 1).
    /// </summary>
    public void forList() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST forList_AST = null;

        initialValue();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        switch ( LA(1) )
        {
        case TO:
        {
            antlr.collections.AST tmp77_AST = null;
            tmp77_AST = astFactory.create(LT(1));
            astFactory.makeASTRoot(currentAST, tmp77_AST);
            match(TO);
            break;
        }
        case DOWNTO:
        {
            antlr.collections.AST tmp78_AST = null;
            tmp78_AST = astFactory.create(LT(1));
            astFactory.makeASTRoot(currentAST, tmp78_AST);
            match(DOWNTO);
            break;
        }
        default:
        {
            throw new antlr.NoViableAltException(LT(1), getFilename());
        }
        }
        finalValue();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        forList_AST = currentAST.root;
        returnAST = forList_AST;
    }

    /// <summary>
    /// Passes the start expression through unchanged. It is kept separate from finalValue only as a
    /// grammar rule.
    /// </summary>
    public void initialValue() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST initialValue_AST = null;

        expression();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        initialValue_AST = currentAST.root;
        returnAST = initialValue_AST;
    }

    /// <summary>
    /// Passes the end expression through unchanged.
    /// </summary>
    public void finalValue() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST finalValue_AST = null;

        expression();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        finalValue_AST = currentAST.root;
        returnAST = finalValue_AST;
    }

    /// <summary>
    /// Returns the comma-separated variables as a flat sibling list with the commas dropped. The
    /// first variable becomes the root, and each later one is linked as the next sibling of the
    /// previous one.
    /// </summary>
    public void recordVariableList() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST recordVariableList_AST = null;

        variable();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        {    // ( ... )*
            for (;;)
            {
                if ((LA(1)==COMMA)) {
                    match(COMMA);
                    variable();
                    if (0 == inputState.guessing)
                    {
                        astFactory.addASTChild(currentAST, returnAST);
                    }
                }
                else
                {
                    goto _loop_85;
                }
                            
            }
            _loop_85:;
        }    // ( ... )*
        recordVariableList_AST = currentAST.root;
        returnAST = recordVariableList_AST;
    }

    /// <summary>
    /// Builds CONST(definition) around exactly one constantDefinition.
    /// </summary>
    public void constantDefinitionPart() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST constantDefinitionPart_AST = null;
        antlr.collections.AST tmp79_AST = null;
        tmp79_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp79_AST);
        match(CONST);
        constantDefinition();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        constantDefinitionPart_AST = currentAST.root;
        returnAST = constantDefinitionPart_AST;
    }

    /// <summary>
    /// Builds TYPE(definition) around exactly one typeDefinition.
    /// </summary>
    public void typeDefinitionPart() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST typeDefinitionPart_AST = null;
        antlr.collections.AST tmp80_AST = null;
        tmp80_AST = astFactory.create(LT(1));
        astFactory.makeASTRoot(currentAST, tmp80_AST);
        match(TYPE);
        typeDefinition();
        if (0 == inputState.guessing)
        {
            astFactory.addASTChild(currentAST, returnAST);
        }
        typeDefinitionPart_AST = currentAST.root;
        returnAST = typeDefinitionPart_AST;
    }

    /// <summary>
    /// Chooses among three VAR forms with trial parses: a declaration with an initial value, a
    /// plain declaration, and "var char", which is rejected. The initialized form is tried first so
    /// that the longer form wins when both could start. The COLON token is retyped to VARDECL and
    /// becomes the parent of the names and the type. The VAR and COLON tokens are turned into nodes
    /// by hand here rather than through addASTChild.
    /// </summary>
    public void variableDeclarationPart() //throws RecognitionException, TokenStreamException
    {

        returnAST = null;
        antlr.ASTPair currentAST = new antlr.ASTPair();
        antlr.collections.AST variableDeclarationPart_AST = null;
        antlr.Token  v = null;
        antlr.collections.AST v_AST = null;
        antlr.collections.AST i_AST = null;
        antlr.Token  c = null;
        antlr.collections.AST c_AST = null;
        antlr.collections.AST t_AST = null;
        antlr.collections.AST e_AST = null;
        antlr.Token  se = null;
        antlr.collections.AST se_AST = null;
        antlr.collections.AST svar_AST = null;
        antlr.Token  sc = null;
        antlr.collections.AST sc_AST = null;
        antlr.collections.AST sct_AST = null;
        antlr.Token  ee = null;
        antlr.collections.AST ee_AST = null;
        antlr.collections.AST esvar_AST = null;
        antlr.Token  ec = null;
        antlr.collections.AST ec_AST = null;
        antlr.Token  dc = null;
        antlr.collections.AST dc_AST = null;
        // First trial: "var names : typeIdentifier = expression". Note that this form uses
        // typeIdentifier, while the plain form below uses type.
        bool synPredMatched92 = false;
        if (((LA(1)==VAR) && (LA(2)==IDENT||LA(2)==POUND))) {
            int _m92 = mark();
            synPredMatched92 = true;
            inputState.guessing++;
            try {
                {
                    match(VAR);
                    identifierList();
                    match(COLON);
                    typeIdentifier();
                    match(EQUAL);
                    expression();
                }
            }
            catch (antlr.RecognitionException pe) {
                synPredMatched92 = false;
            }
            rewind(_m92);
            inputState.guessing--;
        }
        if ( synPredMatched92 ) {
            v = LT(1);
            v_AST = astFactory.create(v);
            match(VAR);
            identifierList();
            if (0 == inputState.guessing)
            {
                i_AST = returnAST;
            }
            c = LT(1);
            c_AST = astFactory.create(c);
            match(COLON);
            if ( 0==inputState.guessing )
            {
                c_AST.setType(VARDECL);
            }
            typeIdentifier();
            if (0 == inputState.guessing)
            {
                t_AST = returnAST;
            }
            antlr.collections.AST tmp126_AST = null;
            tmp126_AST = astFactory.create(LT(1));
            match(EQUAL);
            expression();
            if (0 == inputState.guessing)
            {
                e_AST = returnAST;
            }
            if ( 0==inputState.guessing )
            {
                variableDeclarationPart_AST = currentAST.root;
                // The identifier list is copied twice because make links the last name to the type
                // in one subtree and to the expression in the other. One shared list could hold
                // only one next-sibling link. "var x, y : T = 0" becomes var2(var(vardecl(x y T))
                // =(x y 0)).
                antlr.collections.AST id1 = astFactory.dupList(i_AST), id2 = astFactory.dupList(i_AST);
		variableDeclarationPart_AST = astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(VAR2,"var2")).add(astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(v_AST).add(astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(c_AST).add(id1).add(t_AST))))).add(astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(astFactory.create(ASSIGN,"=")).add(id2).add(e_AST))));
                currentAST.root = variableDeclarationPart_AST;
                currentAST.child = variableDeclarationPart_AST!=null &&null != variableDeclarationPart_AST.getFirstChild() ?
                    variableDeclarationPart_AST.getFirstChild() : variableDeclarationPart_AST;
                currentAST.advanceChildToEnd();
            }
        }
        else {
            // Second trial: a plain declaration "var names : type" with no initializer. Its tree
            // is var(vardecl(names type)).
            bool synPredMatched95 = false;
            if (((LA(1)==VAR) && (LA(2)==IDENT||LA(2)==POUND))) {
                int _m95 = mark();
                synPredMatched95 = true;
                inputState.guessing++;
                try {
                    {
                        match(VAR);
                        identifierList();
                        match(COLON);
                        type();
                    }
                }
                catch (antlr.RecognitionException pe) {
                    synPredMatched95 = false;
                }
                rewind(_m95);
                inputState.guessing--;
            }
            if ( synPredMatched95 ) {
                se = LT(1);
                se_AST = astFactory.create(se);
                match(VAR);
                identifierList();
                if (0 == inputState.guessing)
                {
                    svar_AST = returnAST;
                }
                sc = LT(1);
                sc_AST = astFactory.create(sc);
                match(COLON);
                if ( 0==inputState.guessing )
                {
                    sc_AST.setType(VARDECL);
                }
                type();
                if (0 == inputState.guessing)
                {
                    sct_AST = returnAST;
                }
                if ( 0==inputState.guessing )
                {
                    variableDeclarationPart_AST = currentAST.root;
                    variableDeclarationPart_AST = astFactory.make( (new antlr.collections.impl.ASTArray(2)).add(se_AST).add(astFactory.make( (new antlr.collections.impl.ASTArray(3)).add(sc_AST).add(svar_AST).add(sct_AST))));
                    currentAST.root = variableDeclarationPart_AST;
                    currentAST.child = variableDeclarationPart_AST!=null &&null != variableDeclarationPart_AST.getFirstChild() ?
                        variableDeclarationPart_AST.getFirstChild() : variableDeclarationPart_AST;
                    currentAST.advanceChildToEnd();
                }
            }
            else {
                // Third form: a variable named with the CHAR keyword. The whole declaration is
                // parsed so that a trial parse from elsewhere can step over it without error.
                bool synPredMatched98 = false;
                if (((LA(1)==VAR) && (LA(2)==CHAR))) {
                    int _m98 = mark();
                    synPredMatched98 = true;
                    inputState.guessing++;
                    try {
                        {
                            match(VAR);
                            match(CHAR);
                            match(COLON);
                            type();
                        }
                    }
                    catch (antlr.RecognitionException pe) {
                        synPredMatched98 = false;
                    }
                    rewind(_m98);
                    inputState.guessing--;
                }
                if ( synPredMatched98 ) {
                    ee = LT(1);
                    ee_AST = astFactory.create(ee);
                    match(VAR);
                    ec = LT(1);
                    ec_AST = astFactory.create(ec);
                    match(CHAR);
                    dc = LT(1);
                    dc_AST = astFactory.create(dc);
                    match(COLON);
                    if ( 0==inputState.guessing )
                    {
                        dc_AST.setType(VARDECL);
                    }
                    type();
                    if (0 == inputState.guessing)
                    {
                        esvar_AST = returnAST;
                    }
                    // The error is raised only outside guessing, so a trial parse never triggers
                    // it. It is a plain System.Exception rather than a RecognitionException, so
                    // the predicate handlers in this file, which catch only RecognitionException,
                    // do not absorb it. The line number comes from LT(1), the token after the
                    // parsed type.
                    if ( 0==inputState.guessing )
                    {
                        {
                            throw new System.Exception("Error translating " + currentFileName + ":" + LT(1).getLine() + " -- You cannot name a variable as 'char' in C# - please replace 'var char' with 'var some_other_name' and rename all references to that variable to 'some_other_name'");
                        }
                    }
                }
            else
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }
            }}
            variableDeclarationPart_AST = currentAST.root;
            returnAST = variableDeclarationPart_AST;
        }

        /// <summary>
        /// Passes the result of procedureOrFunctionDeclaration through unchanged.
        /// </summary>
        public void procedureAndFunctionDeclarationPart() //throws RecognitionException, TokenStreamException
        {

            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST procedureAndFunctionDeclarationPart_AST = null;

            procedureOrFunctionDeclaration();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            procedureAndFunctionDeclarationPart_AST = currentAST.root;
            returnAST = procedureAndFunctionDeclarationPart_AST;
        }

        /// <summary>
        /// Parses "name [: type] = constant". The EQUAL token becomes the root over everything
        /// before and after it. "N = 10" gives =(N 10), and "N : T = 10" gives =(N : T 10), where
        /// the COLON node is a sibling of the type, not its parent.
        /// </summary>
        public void constantDefinition() //throws RecognitionException, TokenStreamException
        {

            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST constantDefinition_AST = null;
            antlr.Token  c = null;
            antlr.collections.AST c_AST = null;
            antlr.collections.AST csts_AST = null;
            antlr.Token  e = null;
            antlr.collections.AST e_AST = null;

            identifier();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            switch ( LA(1) )
            {
            case COLON:
            {
                c = LT(1);
                c_AST = astFactory.create(c);
                // The COLON node is attached outside the guessing check, unlike the sub-rule
                // results. It is therefore built even during a trial parse.
                astFactory.addASTChild(currentAST, c_AST);
                match(COLON);
                typeIdentifier();
                if (0 == inputState.guessing)
                {
                    csts_AST = returnAST;
                    astFactory.addASTChild(currentAST, returnAST);
                }
                break;
            }
            case EQUAL:
            {
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }
            }
            e = LT(1);
            e_AST = astFactory.create(e);
            // makeASTRoot puts EQUAL above the name and the optional type already collected, and
            // the constant is then added as the last child.
            astFactory.makeASTRoot(currentAST, e_AST);
            match(EQUAL);
            constant();
            if (0 == inputState.guessing)
            {
                astFactory.addASTChild(currentAST, returnAST);
            }
            constantDefinition_AST = currentAST.root;
            returnAST = constantDefinition_AST;
        }

        /// <summary>
        /// Returns a single PLUS or MINUS leaf. Callers such as constant() use it as the root over
        /// the following operand.
        /// </summary>
        public void sign() //throws RecognitionException, TokenStreamException
        {

            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST sign_AST = null;

            switch ( LA(1) )
            {
            case PLUS:
            {
                antlr.collections.AST tmp134_AST = null;
                tmp134_AST = astFactory.create(LT(1));
                astFactory.addASTChild(currentAST, tmp134_AST);
                match(PLUS);
                sign_AST = currentAST.root;
                break;
            }
            case MINUS:
            {
                antlr.collections.AST tmp135_AST = null;
                tmp135_AST = astFactory.create(LT(1));
                astFactory.addASTChild(currentAST, tmp135_AST);
                match(MINUS);
                sign_AST = currentAST.root;
                break;
            }
            default:
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }
            }
            returnAST = sign_AST;
        }

        /// <summary>
        /// Returns a single NUM_REAL leaf.
        /// </summary>
        public void unsignedReal() //throws RecognitionException, TokenStreamException
        {

            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST unsignedReal_AST = null;
            antlr.collections.AST tmp136_AST = null;
            tmp136_AST = astFactory.create(LT(1));
            astFactory.addASTChild(currentAST, tmp136_AST);
            match(NUM_REAL);
            unsignedReal_AST = currentAST.root;
            returnAST = unsignedReal_AST;
        }

        /// <summary>
        /// Parses "name = ..." in a type section. A trial parse for "name = class" selects the
        /// class form, whose EQUAL node is retyped to CLASSDECL over the name and the class body.
        /// Every other definition retypes EQUAL to TYPEDECL over the name and a type, function
        /// definition or procedure definition. Both branches test the same lookahead, so only the
        /// trial parse separates them.
        /// </summary>
        public void typeDefinition() //throws RecognitionException, TokenStreamException
        {

            returnAST = null;
            antlr.ASTPair currentAST = new antlr.ASTPair();
            antlr.collections.AST typeDefinition_AST = null;
            antlr.collections.AST i_AST = null;
            antlr.Token  e = null;
            antlr.collections.AST e_AST = null;
            antlr.collections.AST c_AST = null;
            antlr.Token  te = null;
            antlr.collections.AST te_AST = null;

            bool synPredMatched107 = false;
            if (((LA(1)==IDENT||LA(1)==POUND) && (tokenSet_25_.member(LA(2))))) {
                int _m107 = mark();
                synPredMatched107 = true;
                inputState.guessing++;
                try {
                    {
                        identifier();
                        match(EQUAL);
                        match(CLASS);
                    }
                }
                catch (antlr.RecognitionException pe) {
                    synPredMatched107 = false;
                }
                rewind(_m107);
                inputState.guessing--;
            }
            if ( synPredMatched107 ) {
                identifier();
                if (0 == inputState.guessing)
                {
                    i_AST = returnAST;
                    astFactory.addASTChild(currentAST, returnAST);
                }
                e = LT(1);
                e_AST = astFactory.create(e);
                astFactory.makeASTRoot(currentAST, e_AST);
                match(EQUAL);
                if ( 0==inputState.guessing )
                {
                    // The class name is published in CurrentClassName and CurrentClassNameAST
                    // before classType runs. It is cleared once classType returns normally, so
                    // these fields hold a name only while a class body is being parsed.
                    e_AST.setType(CLASSDECL); CurrentClassNameAST = i_AST; CurrentClassName = i_AST.getText();
                }
                classType();
                if (0 == inputState.guessing)
                {
                    c_AST = returnAST;
                    astFactory.addASTChild(currentAST, returnAST);
                }
                if ( 0==inputState.guessing )
                {
                    CurrentClassNameAST=null; CurrentClassName="";
                }
                typeDefinition_AST = currentAST.root;
            }
            else if ((LA(1)==IDENT||LA(1)==POUND) && (tokenSet_25_.member(LA(2)))) {
                identifier();
                if (0 == inputState.guessing)
                {
                    astFactory.addASTChild(currentAST, returnAST);
                }
                te = LT(1);
                te_AST = astFactory.create(te);
                astFactory.makeASTRoot(currentAST, te_AST);
                match(EQUAL);
                if ( 0==inputState.guessing )
                {
                    te_AST.setType(TYPEDECL);
                }
                {
                    // tokenSet_26 is tested first. A CLASS or FUNCTION_LIT or PROCEDURE_LIT token
                    // then chooses between a function and a procedure definition by the second
                    // token.
                    if (tokenSet_26_.member(LA(1))) {
                        type();
                        if (0 == inputState.guessing)
                        {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else if ((LA(1)==CLASS||LA(1)==FUNCTION_LIT) && (tokenSet_27_.member(LA(2)))) {
                        functionDefinition();
                        if (0 == inputState.guessing)
                        {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else if ((LA(1)==CLASS||LA(1)==PROCEDURE_LIT) && (tokenSet_28_.member(LA(2)))) {
                        procedureDefinition();
                        if (0 == inputState.guessing)
                        {
                            astFactory.addASTChild(currentAST, returnAST);
                        }
                    }
                    else
                    {
                        throw new antlr.NoViableAltException(LT(1), getFilename());
                    }
                }
                typeDefinition_AST = currentAST.root;
            }
            else
            {
                throw new antlr.NoViableAltException(LT(1), getFilename());
            }

            returnAST = typeDefinition_AST;
        }

    }
